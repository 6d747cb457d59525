/*
 * Reads and writes card designs, each stored as one header row plus canvas and object rows keyed
 * by DESIGNID. It also runs the lookups the design and print screens need: employee and visitor
 * counts and lists, person details, user-defined field values, photos and option lists. Save picks
 * insert or update from the header id. Insert writes the header, reads the new id with
 * MAX(DESIGNID) on the same transaction, then writes canvas and object rows under that id. Update
 * rewrites the header and replaces all canvas and object rows. Most reads fill a DataTable from
 * the constant SQL texts, whose trailing WHERE 1=1 lets filters be appended as AND clauses, and
 * writes report failed database work through an ActionResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using StringBuilder = System.Text.StringBuilder;
using Convert = System.Convert;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.StringEncryter;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Holds no per-call state apart from the two fields below. Every method builds its own
    /// parameter list, and the write methods open their own connection, so separate calls never
    /// share a transaction.
    /// </summary>
    public class RegCardFormDAL
    {
        /// <summary>
        /// Used only by the visitor searches when cmbType is 1. They pass the search text through
        /// Encrypt before matching it against VSTJUMIN, so the LIKE pattern holds the encrypted
        /// text rather than what was typed.
        /// </summary>
        private StringEncrypter _encrypter = new StringEncrypter("Key", "Vector");

        /// <summary>
        /// Handed to FillDataTable by the searches that bind no parameters of their own; nothing in
        /// this class assigns it or adds to it.
        /// </summary>
        private OleDbParamList paramListSearch;

        #region Select_Query
        /// <summary>
        /// Has no WHERE clause, which is why FastSearch starts its company filter with WHERE rather
        /// than AND. The company name comes from a correlated subquery, so a design whose CMPID
        /// matches no company still appears, with a null COMPANY.
        /// </summary>
        private const string _searchDesign =
@"
            SELECT DESIGNID
                  ,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = A.CMPID) AS COMPANY
                  ,DESIGNNAME
            FROM B_CARD_DESIGN_HEADER A
            ";

        #region 디자인 헤더 - Insert문
        // 디자인 헤더 Insert문
        private const string _insDesign_Header =
@"
            INSERT INTO B_CARD_DESIGN_HEADER
                       (DESIGNNAME
                       ,CMPID
                       ,USERTYPE
                       ,CVSGRIDLINEYN
                       ,CVSGRIDLINESIZE
                       ,CVSRULARSYN
                       ,CVSRULARSUNIT
                       ,CVSTYPE
                       ,CVSID
                       ,CVSWIDTH
                       ,CVSHEIGHT
                       ,CVSWORKSPACE
                       ,PRVFRONTIMG
                       ,PRVFRONTFILELEN
                       ,PRVFRONTEXT
                       ,PRVBACKIMG
                       ,PRVBACKFILELEN
                       ,PRVBACKEXT
                       ,DESCRIPTION
                       ,REGDATE
                       ,REGNAME
                       ,UDTDATE
                       ,UPDATEID)
                 VALUES
                       (?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?)
            ";
        #endregion 디자인 헤더 - Insert문 끝

        #region 디자인 CVS - Insert문
        // 디자인 CVS Insert문
        private const string _insDesign_CVS =
@"
            INSERT INTO B_CARD_DESIGN_CVS
                       (DESIGNID
                       ,WORKSPACETYPE
                       ,CVSCOLOR
                       ,CVSIMG
                       ,CVSFILELENGTH
                       ,CVSEXTENTION
                       ,CVSBRIGTNESS
                       ,CVSCONTRAST
                       ,CVSSATURATION
                       ,CVSTRANSPARENCY)
                 VALUES
                       (?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?
                       ,?)
            ";
        #endregion 디자인 CVS - Insert문 끝

        #region 디자인 Detail - Insert문

        /// <summary>
        /// One placeholder per column, bound in column order by InsertDetail. OleDb placeholders
        /// are positional, so a column added here needs its parameter added at the same position in
        /// InsertDetail.
        /// </summary>
        private const string _insDesign_Detail =
@"
            INSERT INTO B_CARD_DESIGN_DETAIL
		    (
			    DESIGNID
			    ,WORKSPACETYPE
			    ,OBJID
			    ,OBJTYPE
			    ,OBJSEQ
			    ,OBJDRAWSEQ
			    ,OBJSTARTX
			    ,OBJSTARTY
			    ,OBJENDX
			    ,OBJENDY
			    ,OBJWIDTH
			    ,OBJHEIGHT
			    ,OBJLINETYPE
			    ,OBJLINESIZE
			    ,OBJLINECOLOR
			    ,OBJFILLCOLOR
			    ,OBJFONTTYPE
			    ,OBJFONTSIZE
			    ,OBJFONTCOLOR
			    ,OBJFONTB
			    ,OBJFONTI
			    ,OBJFONTU
			    ,OBJALIGNWIDTH
			    ,OBJALINGHEIGHT
			    ,OBJIMAGETYPE
			    ,OBJIMAGE
			    ,OBJIMGEFILELEN
			    ,OBJIMGEXT
			    ,OBJIMGQUALITY
			    ,OBJROTATION
			    ,OBJBRIGHTNESS
			    ,OBJCONTRAST
			    ,OBJSATURATION
			    ,OBJTRANSPARENCY
			    ,OBJCONTENTTYPE
			    ,OBJCONTENT
			    ,BARCODETYPE
                ,OBJCOLUMN
			    ,TEMP1
			    ,TEMP2
			    ,TEMP3
			    ,TEMP4
			    ,TEMP5
		    )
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
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
			    ,?
                ,?
                ,?
		    )
            ";

        // Barcode, 기본사진 제외
        private const string _insDesign_Detail1 =
@"
            INSERT INTO B_CARD_DESIGN_DETAIL
		    (
			    DESIGNID
			    ,WORKSPACETYPE
			    ,OBJID
			    ,OBJTYPE
			    
		    )
		    VALUES
		    (
			     ?
			    ,?
			    ,?
			    ,?
			    
		    )
            ";

        #endregion 디자인 Detail - Insert문 끝

        #region 삭제
        /// <summary>
        /// Deletes a whole design: the object rows and canvas rows first, then the header. All
        /// three statements match on the id formatted into {0}, which appears three times so one
        /// Format argument fills every statement. Both Delete overloads run it on a transaction, so
        /// either all three tables lose the design or none do.
        /// </summary>
        private const string _delDesign =
@"
            DELETE FROM B_CARD_DESIGN_DETAIL
            WHERE DESIGNID = {0}
            DELETE FROM B_CARD_DESIGN_CVS
            WHERE DESIGNID = {0}
            DELETE FROM B_CARD_DESIGN_HEADER
            WHERE DESIGNID = {0}
            ";

        /// <summary>
        /// Same as _delDesign without the header statement. Update runs it after rewriting the
        /// header, so the header row and its DESIGNID survive while the canvas and object rows are
        /// replaced.
        /// </summary>
        private const string _delDesign_update =
@"
            DELETE FROM B_CARD_DESIGN_DETAIL
            WHERE DESIGNID = {0}
            DELETE FROM B_CARD_DESIGN_CVS
            WHERE DESIGNID = {0}
            ";

        /// <summary>
        /// Removes only the header row for the id formatted into {0}, leaving any canvas and object
        /// rows with that DESIGNID in place.
        /// </summary>
        private const string _delDesign_Array =
 @"
            DELETE FROM B_CARD_DESIGN_HEADER
            WHERE DESIGNID = {0}
            ";
        #endregion 삭제

        #region 디자인 헤더 - update문
        // 디자인 헤더 update문
        private const string _updateDesign_Header =
@"
                UPDATE B_CARD_DESIGN_HEADER
                   SET DESIGNNAME = ?
                       ,CMPID = ?
                       ,USERTYPE = ?
                       ,CVSGRIDLINEYN = ?
                       ,CVSGRIDLINESIZE = ?
                       ,CVSRULARSYN = ?
                       ,CVSRULARSUNIT = ?
                       ,CVSTYPE = ?
                       ,CVSID = ?
                       ,CVSWIDTH = ?
                       ,CVSHEIGHT = ?
                       ,CVSWORKSPACE = ?
                       ,PRVFRONTIMG = ?
                       ,PRVFRONTFILELEN = ?
                       ,PRVFRONTEXT = ?
                       ,PRVBACKIMG = ?
                       ,PRVBACKFILELEN = ?
                       ,PRVBACKEXT = ?
                       ,DESCRIPTION = ?
                       ,UDTDATE = ?
                       ,UPDATEID = ?
             WHERE DESIGNID = ?
            ";

        #endregion 디자인 헤더 - update문 끝

        #region 단건 검색
        //단건 검색
        private const string _getDesignHeader =
@"
            SELECT  A.DESIGNID,    -- 디자인아이디
                    --(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = A.CMPID) AS CMPNAME, --회사명
                    A.CMPID AS CMPNAME,
                    A.DESIGNNAME,  -- 디자인명
                    A.USERTYPE,    -- 상용용도
                    A.DESCRIPTION, -- 설명
                    A.CVSTYPE,  -- 작업용지 : 1(앞면), 2(뒷면)
					A.CVSID,
					B.CVSTYPE AS STDTYPE,
                    A.CVSWIDTH,
                    A.CVSHEIGHT,
                    A.CVSWORKSPACE
            FROM
            B_CARD_DESIGN_HEADER A LEFT OUTER JOIN B_CVS_STD_INFO B ON A.CVSID = B.CVSID
            WHERE DESIGNID = ?
            ";

        /// <summary>
        /// Ends in WHERE 1=1 so GetCardCvs can append optional DESIGNID and WORKSPACETYPE filters
        /// as AND clauses; with neither appended it returns every canvas row.
        /// </summary>
        private const string _getDesignCvs =
@"
            SELECT DESIGNID
                  ,WORKSPACETYPE
                  ,CVSCOLOR
                  ,CVSIMG
                  ,CVSFILELENGTH
                  ,CVSEXTENTION
                  ,CVSBRIGTNESS
                  ,CVSCONTRAST
                  ,CVSSATURATION
                  ,CVSTRANSPARENCY
             FROM B_CARD_DESIGN_CVS
            --WHERE DESIGNID = ?
             WHERE 1=1
            ";

        /// <summary>
        /// Also ends in WHERE 1=1 for the optional filters. The ORDER BY is appended by
        /// GetCardDetail or GetCardDetail_ASC after those filters, since it has to come last.
        /// </summary>
        private const string _getDesignDetail =
@"
            SELECT DESIGNID
                  ,WORKSPACETYPE
                  ,OBJID
                  ,OBJTYPE
                  ,OBJSEQ
                  ,OBJDRAWSEQ
                  ,OBJSTARTX
                  ,OBJSTARTY
                  ,OBJENDX
                  ,OBJENDY
                  ,OBJWIDTH
                  ,OBJHEIGHT
                  ,OBJLINETYPE
                  ,OBJLINESIZE
                  ,OBJLINECOLOR
                  ,OBJFILLCOLOR
                  ,OBJFONTTYPE
                  ,OBJFONTSIZE
                  ,OBJFONTCOLOR
                  ,OBJFONTB
                  ,OBJFONTI
                  ,OBJFONTU
                  ,OBJALIGNWIDTH
                  ,OBJALINGHEIGHT
                  ,OBJIMAGETYPE
                  ,OBJIMAGE
                  ,OBJIMGEFILELEN
                  ,OBJIMGEXT
                  ,OBJIMGQUALITY
                  ,OBJROTATION
                  ,OBJBRIGHTNESS
                  ,OBJCONTRAST
                  ,OBJSATURATION
                  ,OBJTRANSPARENCY
                  ,OBJCONTENTTYPE
                  ,OBJCONTENT
                  ,BARCODETYPE
                  ,OBJCOLUMN
                  ,TEMP1
                  ,TEMP2
                  ,TEMP3
                  ,TEMP4
                  ,TEMP5
             FROM B_CARD_DESIGN_DETAIL A
            --WHERE DESIGNID = ?
            --ORDER BY OBJDRAWSEQ
             WHERE 1=1
            ";

        #endregion 단건 검색 끝

        #region 디자인 이름 중복 체크
        /// <summary>
        /// Returns the name when any header already uses it; getDesignName_Insert runs it to detect
        /// a duplicate for a design that has no id yet.
        /// </summary>
        private readonly string _getDesignName_insert =
@"
            SELECT DESIGNNAME FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ?
            ";

        /// <summary>
        /// Same check for a stored design. The DESIGNID &lt;&gt; ? clause skips the design's own
        /// row, so keeping its current name is not reported as a clash. The name binds first, then
        /// the id.
        /// </summary>
        private readonly string _getDesignName_update =
@"
            SELECT DESIGNNAME FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ? AND DESIGNID <> ?
            ";
        #endregion 디자인 이름 중복 체크 끝

        #region 카드 기본정보 가져오기
        /// <summary>
        /// Looks up one standard canvas entry by CVSID and returns its name and standard width and
        /// height; GetCVSInfo binds the id to the single placeholder.
        /// </summary>
        private const string _getCVSSize =
@"
            SELECT CVSSTDNAME, CVSID, CVSSTDWIDTH, CVSSTDHEIGHT
            FROM B_CVS_STD_INFO
            WHERE CVSID = ?
            ";
        #endregion 카드 기본정보 가져오기 끝

        #region 대상자 검색 쿼리
        #region 사원
        /// <summary>
        /// Counts matching employees as maxnum. GetEmployeeMaxNum appends the same clauses that
        /// GetEmployeeAll appends to _searchEmployeeAll, so the count equals the number of rows
        /// that query returns.
        /// </summary>
        private const string _searchEmployee = @"
            SELECT count(*) as maxnum
            FROM view_employee
            WHERE 1 = 1
            ";
        /// <summary>
        /// Numbers employee rows from 1 ordered by PSNID, then PSCCARDNO, so a person with two
        /// cards gets two consecutive numbers. For example, PSNID 7 with two cards followed by
        /// PSNID 9 gives ROW_NUM 1, 2, 3. ROW_NUMBER is computed over the rows left after the WHERE
        /// clause, so the numbering restarts at 1 for whatever filters are appended.
        /// </summary>
        private const string _searchEmployeeAll = @"
            SELECT ROW_NUMBER() OVER (ORDER BY PSNID, PSCCARDNO) AS ROW_NUM, PSNID, PSCCARDNO
            FROM view_employee
            WHERE 1 = 1
            ";
        #endregion 사원 끝

        #region 비방문객
        /// <summary>
        /// Visitor counterpart of _searchEmployee, filtered by GetVisitorMaxNum with the same
        /// clauses GetVisitorAll uses.
        /// </summary>
        private const string _searchVisitor = @"
            SELECT count(*) as maxnum
            FROM view_visitor
            WHERE 1 = 1
            ";
        /// <summary>
        /// Numbers visitor rows from 1 in VSTID order, counting only the rows left after the
        /// appended filters.
        /// </summary>
        private const string _searchVisitorAll = @"
            SELECT ROW_NUMBER() OVER (ORDER BY VSTID) AS ROW_NUM, VSTID
            FROM view_visitor
            WHERE 1 = 1
            ";
        #endregion 방문객

        #region 사원 상세 검색
        /// <summary>
        /// Full employee detail; GetSelEmployee appends the PSNID condition and, when given, the
        /// card number condition after WHERE 1=1.
        /// </summary>
        private const string _searchSelEmployee = @"
                    SELECT 
                            CMPID,
	                        PSNNO,
                            PSNID,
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

                    FROM
                    VIEW_EMPLOYEE
                    WHERE 1=1
             ";

        /// <summary>
        /// Reads one user-defined field value for an employee; GetSelEmployee_UF appends the PSNID
        /// and FIELDNO conditions.
        /// </summary>
        private const string _searchSelEmployee_UF = @"

		            SELECT FIELDVALUE
		            FROM AC_PSN_CARDHOLDER_USERFIELD
		            WHERE 1=1
";

        /// <summary>
        /// Reads one user-defined field value from V_VISIT_USERFIELD; GetSelVisit_UF appends the
        /// VSTID and FIELDNO conditions.
        /// </summary>
        private const string _searchSelVisit_UF = @"

		            SELECT FIELDVALUE
		            FROM V_VISIT_USERFIELD
		            WHERE 1=1
            ";
        #endregion 사원 상세 검색

        #region 비방문객 상세 검색
        /// <summary>
        /// Visitor detail row; GetSelVisitor appends the VSTID condition, so the query carries no
        /// placeholders.
        /// </summary>
        private const string _searchSelVisitor = @"
                    SELECT 	
                            VSTNAME,
				            VSTCMPNAME,
				            VSTDEPNAME,
				            VSTPOSNAME,
				            VSTTITLENAME,
				            VSTJUMIN,
				            VSTEMAIL,
				            VSTPHONEMOBILE,
				            CMPADRESS,
				            CMPPHONE,
				            CMPHOMEPAGE,
				            CMPFAX,
				            PLATENUMBER,
				            CARDNUM,
				            VSPURPOSE,
				            VSSTARTDT,
				            VSENDDT,
                            INOUTTYPE,
                            USERID,
                            VSTID
                    FROM
                    VIEW_VISITOR
                    WHERE 1=1
                    ";
        #endregion 비방문객 상세 검색
        #endregion 대상자 검색 쿼리 끝

        #region 마지막 DESIGNID 얻기
        /// <summary>
        /// Returns the highest DESIGNID. GetDesignId runs it on the insert transaction right after
        /// the header insert, so the read sees the new header row.
        /// </summary>
        private const string _selMaxDesignId =
            " SELECT MAX(DESIGNID) FROM B_CARD_DESIGN_HEADER ";
        #endregion 마지막 DESIGNID 얻기 끝

        #region 프린트 리스트
        /// <summary>
        /// Employee print list with a constant false bit column named SELECT. PRINTSEQ sums
        /// PRTPUBLISHSEQ over the person's B_PSN_PRT rows with ADDYN = 'Y', and MAXCOUNT reads the
        /// company's MAXPRINT; both fall back to 0 through ISNULL when no row matches. For example,
        /// flagged rows with 1 and 2 give PRINTSEQ 3. Persons in A_OM_RETIRE with RETTYPE 2 are
        /// left out whatever filters getEmployeeList appends.
        /// </summary>
        private const string _searchEmployeeList =
        @"
            SELECT
                CONVERT(BIT,0) AS ""SELECT"",
                CMPNAME,
                PSNID,
                PSNNO,
                PSNNAME,
				PSCCARDNO,
                DEPNAME,
                POSNAME,
                TTLNAME,
                PSNJUMIN,
                PSNPHONEHOME,
                PSNPHONECMP,
                PSNPHONEMOBILE,
                PSNEMAIL,
                PSNDESCRIPTION,
				ISNULL((SELECT SUM(PRTPUBLISHSEQ) FROM B_PSN_PRT WHERE A.PSNID = PSNID AND ADDYN = 'Y'),0) AS PRINTSEQ,
				ISNULL((SELECT MAXPRINT FROM B_PRT_MAXCOUNT WHERE A.CMPID = CMPID),0) AS MAXCOUNT
            FROM VIEW_EMPLOYEE A
            WHERE 1=1
            AND PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
        ";

        /// <summary>
        /// Visitor print list with the same constant false SELECT column; getVisitorList appends
        /// its LIKE filters after WHERE 1=1.
        /// </summary>
        private const string _searchVisitorList =
        @"
                SELECT  CONVERT(BIT,0) AS ""SELECT"",
                        VSTID, 
	                    VSTNAME, 
		                VSTEMAIL, 
		                VSTPHONEMOBILE, 
		                VSTCMPNAME, 
		                VSTDEPNAME, 
		                VSTPOSNAME, 
		                VSTTITLENAME, 
		                --CMPADRESS, 
		                CMPPHONE, 
		                CMPHOMEPAGE, 
		                PLATENUMBER, 
		                VSPURPOSE
                FROM VIEW_VISITOR
                WHERE 1=1
                        ";

        #region 사원 사진가져오기

        /// <summary>
        /// GetFirstEmp fills {0} with the current language type, and that text becomes the TEXT
        /// expression of the option branch. The union joins option list rows for the given
        /// OPTIONCODEM and OPTIONCODED with the active rows of AC_OPT_USERFIELD, whose VALUE is '^'
        /// plus FIELDNO; field 3, for example, gives '^3'. The outer WHERE keeps the entry whose
        /// VALUE matches and returns its text prefixed with 'DB_'.
        /// </summary>
        private const string _getFirstEmp =
        @"
                SELECT 'DB_' + TEXT AS TEXT
                FROM
                (
                    SELECT OPTIONLISTCD AS VALUE,
			                {0} AS TEXT
                     FROM C_SYS_OPTION_D_LIST
                    WHERE OPTIONCODEM = ?
                      AND OPTIONCODED = ?

	                UNION ALL

	                SELECT '^' + CONVERT(VARCHAR,FIELDNO) AS VALUE, 
		                   FIELDLABEL AS TEXT
	                FROM   AC_OPT_USERFIELD
	                WHERE  ISUSE = '1'
                ) AA
                WHERE VALUE = ?
          ";

        /// <summary>
        /// Same lookup as _getFirstEmp, except that the user fields come from V_OPT_USERFIELD
        /// instead of AC_OPT_USERFIELD.
        /// </summary>
        private const string _getFirstVst =
        @"
                SELECT 'DB_' + TEXT AS TEXT
                FROM
                (
                    SELECT OPTIONLISTCD AS VALUE,
			                {0} AS TEXT
                     FROM C_SYS_OPTION_D_LIST
                    WHERE OPTIONCODEM = ?
                      AND OPTIONCODED = ?

	                UNION ALL

	                SELECT '^' + CONVERT(VARCHAR,FIELDNO) AS VALUE, 
		                   FIELDLABEL AS TEXT
	                FROM   V_OPT_USERFIELD
	                WHERE  ISUSE = '1'
                ) AA
                WHERE VALUE = ?
          ";

        /// <summary>
        /// Lists each option entry and each active user field as VALUE and TEXT pairs. User fields
        /// get SORTORDER FIELDNO + 100, so field 3 sorts as 103, after any option row whose
        /// SORTORDER is lower. SORTORDER orders the rows but is not returned.
        /// </summary>
        private const string _selDBEmpList =
          @"
                SELECT VALUE, TEXT
                FROM
                (
                    SELECT OPTIONLISTCD AS VALUE,
                           {0} AS TEXT,
		                   SORTORDER
                    FROM   C_SYS_OPTION_D_LIST
                    WHERE  OPTIONCODEM = ?
                    AND    OPTIONCODED = ?

	                UNION ALL 
                	
	                SELECT '^' + CONVERT(VARCHAR,FIELDNO) AS VALUE, 
		                   FIELDLABEL AS TEXT,
		                   FIELDNO + 100 AS SORTORDER
	                FROM   AC_OPT_USERFIELD
	                WHERE  ISUSE = '1'
                ) AA
                ORDER BY SORTORDER
        ";

        /// <summary>
        /// Same list as _selDBEmpList, with the user fields taken from V_OPT_USERFIELD.
        /// </summary>
        private const string _selDBVstList =
         @"
                SELECT VALUE, TEXT
                FROM
                (
                    SELECT OPTIONLISTCD AS VALUE,
                           {0} AS TEXT,
		                   SORTORDER
                    FROM   C_SYS_OPTION_D_LIST
                    WHERE  OPTIONCODEM = ?
                    AND    OPTIONCODED = ?

	                UNION ALL 
                	
	                SELECT '^' + CONVERT(VARCHAR,FIELDNO) AS VALUE, 
		                   FIELDLABEL AS TEXT,
		                   FIELDNO + 100 AS SORTORDER
	                FROM   V_OPT_USERFIELD
	                WHERE  ISUSE = '1'
                ) AA
                ORDER BY SORTORDER
        ";


        /// <summary>
        /// Reads the photo for one PSNID and PHOTOTYPE; GetEmpImg binds them in that order.
        /// </summary>
        private const string _getEmpImg =
        @"
            SELECT PSPPHOTO 
            FROM
            C_PSN_CARDHOLDER_PHOTO
            WHERE PSNID = ? AND PHOTOTYPE = ?
            ";

        /// <summary>
        /// Same filter as _getEmpImg written after WHERE 1=1; GetInImage binds PSNID, then
        /// PHOTOTYPE.
        /// </summary>
        private const string _getInImg =
        @"
            SELECT PSPPHOTO
            FROM C_PSN_CARDHOLDER_PHOTO
            WHERE 1=1
            AND PSNID = ?
            AND PHOTOTYPE = ?
            ";

        /// <summary>
        /// Reads VSTPHOTO from V_VISIT_IMAGE for one VSTID and PHOTOTYPE; GetOutImage binds them in
        /// that order.
        /// </summary>
        private const string _getOutImg =
        @"
            SELECT VSTPHOTO
            FROM V_VISIT_IMAGE
            WHERE 1=1
            AND VSTID = ?
            AND PHOTOTYPE = ?
            ";
        #endregion 사원 사진 가져오기 끝
        #endregion 프린트 리스트 끝
        #endregion Select_Query 끝

        #region DB 리스트 얻어오기
        /// <summary>
        /// Binds the two option codes in placeholder order and formats the language type into the
        /// {0} slot before running _selDBEmpList.
        /// </summary>
        public DataTable GetDBEmpList(string sCodeM, string sCodeD)
        {
            try
            {
                OleDbParamList paramList = new OleDbParamList();
                // OleDb matches placeholders by position, so CODEM must be added before CODED; the
                // names given here play no part in binding.
                paramList.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
                paramList.Add(new OleDbParameter("CODED", OleDbType.VarWChar)).Value = sCodeD;

                // The language type is formatted into the text first, so the {0} slot never
                // reaches the database as a placeholder.
                string sql = string.Format(_selDBEmpList, Jalrevio.Enterprise.SysEnv.Application.LanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, paramList);
            }
            catch
            {
                // Any failure, whether from formatting or from the query, is replaced by a
                // StarException carrying the Err_Action_Failed key, so callers see that key and
                // not the original exception.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// Visitor counterpart of GetDBEmpList, running _selDBVstList with the same binding order
        /// and error handling.
        /// </summary>
        public DataTable GetDBVstList(string sCodeM, string sCodeD)
        {
            try
            {
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
                paramList.Add(new OleDbParameter("CODED", OleDbType.VarWChar)).Value = sCodeD;

                string sql = string.Format(_selDBVstList, Jalrevio.Enterprise.SysEnv.Application.LanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, paramList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Binds CODEM, CODED and then VALUE, matching the two placeholders inside the union and
        /// the outer WHERE VALUE = ? in that order. The result holds the 'DB_'-prefixed text of the
        /// entry whose VALUE matches, or no rows when none does.
        /// </summary>
        public DataTable GetFirstEmp(string sCodeM, string sCodeD, string sValue)
        {
            try
            {
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
                paramList.Add(new OleDbParameter("CODED", OleDbType.VarWChar)).Value = sCodeD;
                paramList.Add(new OleDbParameter("VALUE", OleDbType.VarWChar)).Value = sValue;

                string sql = string.Format(_getFirstEmp, Jalrevio.Enterprise.SysEnv.Application.LanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, paramList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Visitor counterpart of GetFirstEmp over _getFirstVst, with the same parameter order and
        /// error handling.
        /// </summary>
        public DataTable GetFirstVst(string sCodeM, string sCodeD, string sValue)
        {
            try
            {
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
                paramList.Add(new OleDbParameter("CODED", OleDbType.VarWChar)).Value = sCodeD;
                paramList.Add(new OleDbParameter("VALUE", OleDbType.VarWChar)).Value = sValue;

                string sql = string.Format(_getFirstVst, Jalrevio.Enterprise.SysEnv.Application.LanguageType);
                return SysVariable.QueryHelper.FillDataTable(sql, paramList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        #endregion DB 리스트 얻어오기 끝

        #region 프린트 대상자 리스트 얻어오기
        /// <summary>
        /// Builds the employee print list. A null printEmployeeData adds no filters, so every
        /// employee the base query keeps is returned. Text filters are written into the SQL with
        /// trailing spaces trimmed and single quotes doubled, while the PSNID list is bound as
        /// parameters.
        /// </summary>
        public DataTable getEmployeeList(PrintEmployeeDM printEmployeeData)
        {
            StringBuilder sb = new StringBuilder(_searchEmployeeList);
            OleDbParamList paramList = new OleDbParamList();


            if (printEmployeeData != null)
            {
                // A nonzero Cmpid adds an exact company filter; 0 means all companies.
                if (printEmployeeData.Cmpid != 0)
                {
                    if (!printEmployeeData.Cmpid.Equals(string.Empty))
                    {
                        sb.Append(" AND CMPID = '").Append(printEmployeeData.Cmpid).Append("' ");
                    }
                }
                if (printEmployeeData.Employeeid != null && !printEmployeeData.Employeeid.Equals(string.Empty))
                {
                    // Matches anywhere in PSNNO: an Employeeid of "12 " becomes PSNNO LIKE '%12%'.
                    sb.Append(" AND PSNNO LIKE '%").Append(printEmployeeData.Employeeid.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                // The literal two-quote string is treated like an empty value and adds no PSNID
                // filter.
                if (printEmployeeData.Employeename != null && !printEmployeeData.Employeename.Equals(string.Empty) && printEmployeeData.Employeename != "''")
                {
                    StringBuilder marks = new StringBuilder();
                    int idx = 0;
                    // Turns a comma-separated list into one parameter per item. Each item is
                    // trimmed, its surrounding quotes are removed and doubled quotes are
                    // collapsed. For example, "'101', '102'" gives 101 and 102, bound as p_Psnid0
                    // and p_Psnid1 behind " AND PSNID IN (?,?) ".
                    foreach (string item in printEmployeeData.Employeename.Split(','))
                    {
                        string v = item.Trim();
                        // Quotes are stripped only when the item starts and ends with one and is
                        // at least two characters long, so an unquoted 101 is bound as written and
                        // 'a''b' becomes a'b.
                        if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                        {
                            v = v.Substring(1, v.Length - 2).Replace("''", "'");
                        }
                        if (marks.Length > 0)
                        {
                            marks.Append(",");
                        }
                        marks.Append("?");
                        // idx keeps the parameter names distinct, but binding follows the order of
                        // Add, which matches the order of the ? marks.
                        paramList.Add(new OleDbParameter("p_Psnid" + idx, OleDbType.VarWChar)).Value = v;
                        idx++;
                    }
                    // This block adds the only placeholders in the statement, so the list binds in
                    // item order even though other clauses come before and after it.
                    sb.AppendFormat(" AND PSNID IN ({0}) ", marks.ToString());
                }
                // Department, Postion and Title each add a substring LIKE on their column; "Sales"
                // becomes DEPNAME LIKE '%Sales%', and all given filters combine with AND.
                if (printEmployeeData.Department != null && !printEmployeeData.Department.Equals(string.Empty))
                {
                    sb.Append(" AND DEPNAME LIKE '%").Append(printEmployeeData.Department.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (printEmployeeData.Postion != null && !printEmployeeData.Postion.Equals(string.Empty))
                {
                    sb.Append(" AND POSNAME LIKE '%").Append(printEmployeeData.Postion.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (printEmployeeData.Title != null && !printEmployeeData.Title.Equals(string.Empty))
                {
                    sb.Append(" AND TTLNAME LIKE '%").Append(printEmployeeData.Title.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }
            // paramList holds only the PSNID parameters, so it is empty when no name list was
            // given.
            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramList);
        }

        /// <summary>
        /// Builds the visitor print list. Each non-empty field adds a substring LIKE, with trailing
        /// spaces trimmed and quotes doubled, and the filters combine with AND. A null
        /// printVisitorData returns every visitor row.
        /// </summary>
        public DataTable getVisitorList(PrintVisitorDM printVisitorData)
        {
            StringBuilder sb = new StringBuilder(_searchVisitorList);

            if (printVisitorData != null)
            {
                // A nonzero Cmpid adds an exact CMPID filter; 0 leaves all companies in.
                if (printVisitorData.Cmpid != 0)
                {
                    if (!printVisitorData.Cmpid.Equals(string.Empty))
                    {
                        sb.Append(" AND CMPID = '").Append(printVisitorData.Cmpid).Append("' ");
                    }
                }
                if (printVisitorData.Vstcmpname != null && !printVisitorData.Vstcmpname.Equals(string.Empty))
                {
                    sb.Append(" AND VSTCMPNAME LIKE '%").Append(printVisitorData.Vstcmpname.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (printVisitorData.Vstname != null && !printVisitorData.Vstname.Equals(string.Empty))
                {
                    sb.Append(" AND VSTNAME LIKE '%").Append(printVisitorData.Vstname.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (printVisitorData.Vstphonemobile != null && !printVisitorData.Vstphonemobile.Equals(string.Empty))
                {
                    sb.Append(" AND VSTPHONEMOBILE LIKE '%").Append(printVisitorData.Vstphonemobile.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                if (printVisitorData.Vstemail != null && !printVisitorData.Vstemail.Equals(string.Empty))
                {
                    sb.Append(" AND VSTEMAIL LIKE '%").Append(printVisitorData.Vstemail.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            // This query binds no parameters of its own, so the shared paramListSearch field is
            // passed as the list.
            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }
        #endregion 프린트 대상자 리스트 얻어오기

        #region 선택대상자 상세 정보
        /// <summary>
        /// Returns the detail rows for one PSNID, narrowed to one card when Cardno is given; with a
        /// null or empty Cardno, every card row of that person comes back.
        /// </summary>
        public DataTable GetSelEmployee(int psnid, string Cardno)
        {
            StringBuilder sb = new StringBuilder(_searchSelEmployee);
            OleDbParamList paramList = new OleDbParamList();

            // psnid is an int and is formatted straight into the text; the card number, when
            // present, is the only placeholder.
            sb.AppendFormat("AND PSNID = {0}  ", psnid);
            if (Cardno != null && !Cardno.Equals(string.Empty))
            {
                sb.Append("AND PSCCARDNO = ?  ");
                paramList.Add(new OleDbParameter("p_Cardno", OleDbType.VarWChar)).Value = Cardno;
            }


            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramList);
        }

        /// <summary>
        /// Reads a user-defined field value for one employee. PSNID is formatted into the SQL, and
        /// ColName is bound as text for FIELDNO, the only placeholder.
        /// </summary>
        public DataTable GetSelEmployee_UF(int PSNID, string ColName)
        {
            StringBuilder sb = new StringBuilder(_searchSelEmployee_UF);
            OleDbParamList paramList = new OleDbParamList();
            sb.AppendFormat(" AND PSNID = {0}  AND FIELDNO = ? ", PSNID);
            paramList.Add(new OleDbParameter("p_FieldNo", OleDbType.VarWChar)).Value = ColName;


            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramList);
        }

        /// <summary>
        /// Same lookup against V_VISIT_USERFIELD keyed on VSTID, with ColName bound for FIELDNO.
        /// </summary>
        public DataTable GetSelVisit_UF(int VSTID, string ColName)
        {
            StringBuilder sb = new StringBuilder(_searchSelVisit_UF);
            OleDbParamList paramList = new OleDbParamList();
            sb.AppendFormat(" AND VSTID = {0}  AND FIELDNO = ? ", VSTID);
            paramList.Add(new OleDbParameter("p_FieldNo", OleDbType.VarWChar)).Value = ColName;


            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramList);
        }

        /// <summary>
        /// Returns the detail row for one visitor; VSTID is formatted into the SQL, so the query
        /// has no placeholders.
        /// </summary>
        public DataTable GetSelVisitor(int VSTID)
        {
            StringBuilder sb = new StringBuilder(_searchSelVisitor);
            sb.AppendFormat("AND VSTID = {0} ", VSTID);

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }


        #endregion 선택대상자 상세 정보 끝

        #region 카드정보 얻어오기
        /// <summary>
        /// Binds CVSID as an integer to the single placeholder of _getCVSSize and returns whatever
        /// rows match.
        /// </summary>
        public DataTable GetCVSInfo(int CVSID)
        {
            DataTable dt = null;

            OleDbParamList OleDbParam = new OleDbParamList();

            OleDbParam.Add(new OleDbParameter("p_CVSID", OleDbType.Integer)).Value = CVSID;
            dt = SysVariable.QueryHelper.FillDataTable(_getCVSSize, OleDbParam);

            return dt;
        }
        #endregion 카드정보 얻어오기 끝



        #region 대상자 최대값 정보 얻어오기

        /// <summary>
        /// Counts employees for a search. cmbType 0 searches names, 1 employee numbers and 2 card
        /// numbers, each as a substring match; any other cmbType, or an empty Value, applies no
        /// text filter.
        /// </summary>
        public DataTable GetEmployeeMaxNum(string Value, int cmbType, int cmpId)
        {
            StringBuilder sb = new StringBuilder(_searchEmployee);

            if (Value != null && !Value.Equals(string.Empty))
            {
                if (cmbType == 0)
                {
                    // Trailing spaces are trimmed and quotes doubled, so "ab " gives PSNNAME LIKE
                    // '%ab%'.
                    sb.Append(" AND PSNNAME LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 1)
                {
                    sb.Append(" AND PSNNO LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 2)
                {
                    sb.Append(" AND PSCCARDNO LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            // Any nonzero cmpId adds the CMPID filter; 0 means all companies.
            if (cmpId.ToString() != "0" && cmpId.ToString() != "")
            {
                sb.AppendFormat(" AND CMPID = {0} ", cmpId.ToString());
            }

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }
        /// <summary>
        /// Returns ROW_NUM, PSNID and PSCCARDNO for the employees passing the same filters as
        /// GetEmployeeMaxNum, so ROW_NUM runs from 1 up to the count that method returns.
        /// </summary>
        public DataTable GetEmployeeAll(string Value, int cmbType, int cmpId)
        {
            StringBuilder sb = new StringBuilder(_searchEmployeeAll);

            if (Value != null && !Value.Equals(string.Empty))
            {
                if (cmbType == 0)
                {
                    sb.Append(" AND PSNNAME LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 1)
                {
                    sb.Append(" AND PSNNO LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 2)
                {
                    sb.Append(" AND PSCCARDNO LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            if (cmpId.ToString() != "0" && cmpId.ToString() != "")
            {
                sb.AppendFormat(" AND CMPID = {0} ", cmpId.ToString());
            }
            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }

        /// <summary>
        /// Counts visitors: cmbType 0 matches VSTNAME, 1 VSTJUMIN and 2 VSTEMAIL. Other values, or
        /// an empty Value, add no text filter, and a nonzero cmpId adds a company filter.
        /// </summary>
        public DataTable GetVisitorMaxNum(string Value, int cmbType, int cmpId)
        {
            StringBuilder sb = new StringBuilder(_searchVisitor);

            if (Value != null && !Value.Equals(string.Empty))
            {
                if (cmbType == 0)
                {
                    sb.Append(" AND VSTNAME LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 1)
                {
                    // The search text is replaced by its encrypted form first. Trimming, quote
                    // doubling and the surrounding % marks then apply to the encrypted text, not
                    // to what was typed.
                    Value = _encrypter.Encrypt(Value);
                    sb.Append(" AND VSTJUMIN LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 2)
                {
                    sb.Append(" AND VSTEMAIL LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            if (cmpId.ToString() != "0" && cmpId.ToString() != "")
            {
                sb.AppendFormat(" AND CMPID = {0} ", cmpId.ToString());
            }

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }
        /// <summary>
        /// Returns numbered visitor ids for the same filters as GetVisitorMaxNum, including the
        /// encryption step for cmbType 1, so both calls match the same rows.
        /// </summary>
        public DataTable GetVisitorAll(string Value, int cmbType, int cmpId)
        {
            StringBuilder sb = new StringBuilder(_searchVisitorAll);

            if (Value != null && !Value.Equals(string.Empty))
            {
                if (cmbType == 0)
                {
                    sb.Append(" AND VSTNAME LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 1)
                {
                    // Must stay identical to the step in GetVisitorMaxNum, or the count and the
                    // numbered rows would cover different visitors.
                    Value = _encrypter.Encrypt(Value);
                    sb.Append(" AND VSTJUMIN LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
                else if (cmbType == 2)
                {
                    sb.Append(" AND VSTEMAIL LIKE '%").Append(Value.TrimEnd().Replace("'", "''")).Append("%' ");
                }
            }

            if (cmpId.ToString() != "0" && cmpId.ToString() != "")
            {
                sb.AppendFormat(" AND CMPID = {0} ", cmpId.ToString());
            }
            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }
        #endregion 대상자 최대값 정보 얻어오기 끝

        #region 검색 리스트 정보 얻어오기
        /// <summary>
        /// Lists designs with their company name; cmpid 0 lists every design. Any failure is
        /// replaced by a StarException with the INFO_ACTION_FAILED key.
        /// </summary>
        public DataTable FastSearch(int cmpid)
        {
            StringBuilder sb = new StringBuilder(_searchDesign);
            try
            {
                if (cmpid != 0)
                {
                    // _searchDesign has no WHERE clause, so the filter starts one here.
                    sb.AppendFormat(" WHERE CMPID = {0} ", cmpid);
                }
                return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
            }
            catch 
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }
        #endregion 검색 리스트 정보 얻어오기 끝

        #region 디자인 저장
        /// <summary>
        /// Picks the path from the header id: 0 means the design has never been stored and is
        /// inserted, and any other id is updated in place. Either way the canvas and object lists
        /// are written in full.
        /// </summary>
        public ActionResult Save(CardDesign_HeaderDM CardHeaderDM, CardDesign_CvsDM CardCvsDM, CardDesign_DetailDM CardDetailDM, List<CardDesign_CvsDM> _CvsList, List<CardDesign_DetailDM> _DetailList)
        {
            if (CardHeaderDM.Designid == 0)
            {
                return Insert(CardHeaderDM, CardCvsDM, CardDetailDM, _CvsList, _DetailList);
            }
            else
            {
                return Update(CardHeaderDM, CardCvsDM, CardDetailDM, _CvsList, _DetailList);
            }
        }
        #endregion 디자인 저장 끝

        #region [ Design Header/Cvs/Detail 데이터 입력 ]
        private ActionResult Insert(CardDesign_HeaderDM CardHeaderDM, CardDesign_CvsDM CardCvsDM, CardDesign_DetailDM CardDetailDM, List<CardDesign_CvsDM> _CvsList, List<CardDesign_DetailDM> _DetailList)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult ar = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // The three inserts and the MAX(DESIGNID) read all run on this one transaction.
                tran = conn.BeginTransaction();
                #region 디자인 헤더 INSERT
                InsertHeader(tran, CardHeaderDM);
                #endregion 디자인 헤더 INSERT 끝

                #region 디자인 CVS INSERT
                InsertCvs(tran, CardCvsDM, CardHeaderDM, _CvsList);
                #endregion 디자인 CVS INSERT 끝

                #region 디자인 DETAIL INSERT
                InsertDetail(tran, CardDetailDM, CardHeaderDM, _DetailList);
                #endregion 디자인 DETAIL INSERT 끝

                tran.Commit();
            }
            catch
            {
                // tran is null when opening or BeginTransaction failed. A transaction that has
                // already ended no longer has a connection, and calling Rollback on it would throw
                // from inside the catch.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", CardHeaderDM.Designname);
                // Returning from the catch still runs the finally block, so the connection is
                // closed on failure too.
                return ar;
            }
            finally
            {
                // Runs on both paths. conn is null only when creating the connection itself
                // failed.
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                }
            }
            // Designid is now the id InsertHeader read back, so the success result carries the
            // stored design's id.
            ar = new ActionResult("Info_Action_Succeed", CardHeaderDM.Designid);
            ar.Message.AddMessagePiece("@@Value", CardHeaderDM.Designname);
            return ar;
        }
        //디자인 이름 중복 체크
        public string getDesignName_Insert(string DesignName)
        {
            // Returns the matching name when a header already has it. Convert.ToString turns a
            // null or DBNull scalar into an empty string, so an empty result means the name is
            // free.
            OleDbParamList paraList = new OleDbParamList();

            paraList.Add(new OleDbParameter("p_Designname", OleDbType.VarWChar)).Value = DesignName;
            return Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(_getDesignName_insert, paraList));
        }
        /// <summary>
        /// Same duplicate check for a stored design, ignoring its own row; the name is added before
        /// the id to follow placeholder order.
        /// </summary>
        public string getDesignName_Update(string DesignName, int DesignID)
        {
            OleDbParamList paraList = new OleDbParamList();

            paraList.Add(new OleDbParameter("p_Designname", OleDbType.VarWChar)).Value = DesignName;
            paraList.Add(new OleDbParameter("p_Designid", OleDbType.Integer)).Value = DesignID;
            return Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(_getDesignName_update, paraList));
        }

        #region 디자인 머리 Insert
        /// <summary>
        /// Inserts the header with one parameter per column, in column order; the padded names do
        /// not matter because OleDb binds by position. REGNAME and UPDATEID are both taken from
        /// SysEnv.Application.UserId rather than from CardHeaderDM.
        /// </summary>
        private void InsertHeader(OleDbTransaction tran, CardDesign_HeaderDM CardHeaderDM)
        {
            OleDbParamList paraList = new OleDbParamList();

            paraList.Add(new OleDbParameter("p_Designname     ", OleDbType.VarWChar)).Value = CardHeaderDM.Designname;
            paraList.Add(new OleDbParameter("p_Cmpid          ", OleDbType.Integer)).Value = CardHeaderDM.Cmpid;
            paraList.Add(new OleDbParameter("p_Usertype       ", OleDbType.Char)).Value = CardHeaderDM.Usertype;
            paraList.Add(new OleDbParameter("p_Cvsgridlineyn  ", OleDbType.Boolean)).Value = CardHeaderDM.Cvsgridlineyn;
            paraList.Add(new OleDbParameter("p_Cvsgridlinesize", OleDbType.Single)).Value = CardHeaderDM.Cvsgridlinesize;
            paraList.Add(new OleDbParameter("p_Cvsrularsyn    ", OleDbType.Boolean)).Value = CardHeaderDM.Cvsrularsyn;
            paraList.Add(new OleDbParameter("p_Cvsrularsunit  ", OleDbType.Char)).Value = CardHeaderDM.Cvsrularsunit;
            paraList.Add(new OleDbParameter("p_Cvstype        ", OleDbType.Char)).Value = CardHeaderDM.Cvstype;
            paraList.Add(new OleDbParameter("p_Cvsid          ", OleDbType.Integer)).Value = CardHeaderDM.Cvsid;
            paraList.Add(new OleDbParameter("p_Cvswidth       ", OleDbType.Single)).Value = CardHeaderDM.Cvswidth;
            paraList.Add(new OleDbParameter("p_Cvsheight      ", OleDbType.Single)).Value = CardHeaderDM.Cvsheight;
            paraList.Add(new OleDbParameter("p_Cvsworkspace   ", OleDbType.Char)).Value = CardHeaderDM.Cvsworkspace;
            // Each preview image goes as VarBinary, with its length and extension bound to the two
            // columns that follow it.
            paraList.Add(new OleDbParameter("p_Prvfrontimg    ", OleDbType.VarBinary)).Value = CardHeaderDM.Prvfrontimg;
            paraList.Add(new OleDbParameter("p_Prvfrontfilelen", OleDbType.Integer)).Value = CardHeaderDM.Prvfrontfilelen;
            paraList.Add(new OleDbParameter("p_Prvfrontext    ", OleDbType.VarWChar)).Value = CardHeaderDM.Prvfrontext;
            paraList.Add(new OleDbParameter("p_Prvbackimg     ", OleDbType.VarBinary)).Value = CardHeaderDM.Prvbackimg;
            paraList.Add(new OleDbParameter("p_Prvbackfilelen ", OleDbType.Integer)).Value = CardHeaderDM.Prvbackfilelen;
            paraList.Add(new OleDbParameter("p_Prvbackext     ", OleDbType.VarWChar)).Value = CardHeaderDM.Prvbackext;
            paraList.Add(new OleDbParameter("p_Description    ", OleDbType.VarWChar)).Value = CardHeaderDM.Description;
            paraList.Add(new OleDbParameter("p_Regdate        ", OleDbType.Date)).Value = CardHeaderDM.Regdate;
            paraList.Add(new OleDbParameter("p_Regname        ", OleDbType.VarWChar)).Value = Jalrevio.Enterprise.SysEnv.Application.UserId;
            paraList.Add(new OleDbParameter("p_Udtdate        ", OleDbType.Date)).Value = CardHeaderDM.Udtdate;
            paraList.Add(new OleDbParameter("p_Updateid       ", OleDbType.VarWChar)).Value = Jalrevio.Enterprise.SysEnv.Application.UserId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insDesign_Header, paraList);
            // InsertCvs and InsertDetail read CardHeaderDM.Designid, so this must run before them.
            // When GetDesignId fails, the value stored here is 0.
            CardHeaderDM.New_Designid(GetDesignId(tran));
        }
        #endregion 디자인 머리 Insert 끝

        #region 디자인 CVS Insert
        /// <summary>
        /// Inserts one canvas row per _CvsList entry, in list order; an empty list inserts none.
        /// </summary>
        private void InsertCvs(OleDbTransaction tran, CardDesign_CvsDM CardCvsDM, CardDesign_HeaderDM CardHeaderDM, List<CardDesign_CvsDM> _CvsList)
        {
            for (int i = 0; i < _CvsList.Count; i++)
            {
                OleDbParamList paraList = new OleDbParamList();

                // DESIGNID comes from the header, not from the list entry, so every row is tied to
                // the design just inserted or updated.
                paraList.Add(new OleDbParameter("p_Designid       ", OleDbType.Integer)).Value = CardHeaderDM.Designid;
                paraList.Add(new OleDbParameter("p_Workspacetype  ", OleDbType.Integer)).Value = _CvsList[i].Workspacetype;
                paraList.Add(new OleDbParameter("p_Cvscolor       ", OleDbType.VarWChar)).Value = _CvsList[i].Cvscolor;
                paraList.Add(new OleDbParameter("p_Cvsimg         ", OleDbType.VarBinary)).Value = _CvsList[i].Cvsimg;
                paraList.Add(new OleDbParameter("p_Cvsfilelength  ", OleDbType.Integer)).Value = _CvsList[i].Cvsfilelength;
                paraList.Add(new OleDbParameter("p_Cvsextention   ", OleDbType.VarWChar)).Value = _CvsList[i].Cvsextention;
                paraList.Add(new OleDbParameter("p_Cvsbrigtness   ", OleDbType.Integer)).Value = _CvsList[i].Cvsbrigtness;
                paraList.Add(new OleDbParameter("p_Cvscontrast    ", OleDbType.Integer)).Value = _CvsList[i].Cvscontrast;
                paraList.Add(new OleDbParameter("p_Cvssaturation  ", OleDbType.Integer)).Value = _CvsList[i].Cvssaturation;
                paraList.Add(new OleDbParameter("p_Cvstransparency", OleDbType.Integer)).Value = _CvsList[i].Cvstransparency;

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insDesign_CVS, paraList);
            }
        }
        #endregion 디자인 CVS Insert 끝

        #region 디자인 detail Insert
        /// <summary>
        /// Inserts one object row per _DetailList entry, binding its 43 values in the column order
        /// of _insDesign_Detail. An exception from any row reaches Insert or Update, which roll
        /// back the transaction.
        /// </summary>
        private void InsertDetail(OleDbTransaction tran, CardDesign_DetailDM CardDetailDM, CardDesign_HeaderDM CardHeaderDM, List<CardDesign_DetailDM> _DetailList)
        {
            try
            {
                for (int i = 0; i < _DetailList.Count; i++)
                {
                    OleDbParamList paraList = new OleDbParamList();

                    paraList.Add(new OleDbParameter("p_Designid       ", OleDbType.Integer)).Value = CardHeaderDM.Designid;
                    paraList.Add(new OleDbParameter("p_Workspacetype  ", OleDbType.Integer)).Value = _DetailList[i].Workspacetype;
                    paraList.Add(new OleDbParameter("p_Objid          ", OleDbType.Integer)).Value = _DetailList[i].Objid;
                    paraList.Add(new OleDbParameter("p_Objtype        ", OleDbType.Char)).Value = _DetailList[i].Objtype;
                    paraList.Add(new OleDbParameter("p_Objseq         ", OleDbType.Integer)).Value = _DetailList[i].Objseq;
                    paraList.Add(new OleDbParameter("p_Objdrawseq     ", OleDbType.Integer)).Value = _DetailList[i].Objdrawseq;
                    paraList.Add(new OleDbParameter("p_Objstartx      ", OleDbType.Single)).Value = _DetailList[i].Objstartx;
                    paraList.Add(new OleDbParameter("p_Objstarty      ", OleDbType.Single)).Value = _DetailList[i].Objstarty;
                    paraList.Add(new OleDbParameter("p_Objendx        ", OleDbType.Single)).Value = _DetailList[i].Objendx;
                    paraList.Add(new OleDbParameter("p_Objendy        ", OleDbType.Single)).Value = _DetailList[i].Objendy;
                    paraList.Add(new OleDbParameter("p_Objwidth       ", OleDbType.Single)).Value = _DetailList[i].Objwidth;
                    paraList.Add(new OleDbParameter("p_Objheight      ", OleDbType.Single)).Value = _DetailList[i].Objheight;
                    paraList.Add(new OleDbParameter("p_Objlinetype    ", OleDbType.Char)).Value = _DetailList[i].Objlinetype;
                    paraList.Add(new OleDbParameter("p_Objlinesize    ", OleDbType.Integer)).Value = _DetailList[i].Objlinesize;
                    paraList.Add(new OleDbParameter("p_Objlinecolor   ", OleDbType.VarWChar)).Value = _DetailList[i].Objlinecolor;
                    paraList.Add(new OleDbParameter("p_Objfillcolor   ", OleDbType.VarWChar)).Value = _DetailList[i].Objfillcolor;
                    paraList.Add(new OleDbParameter("p_Objfonttype    ", OleDbType.VarWChar)).Value = _DetailList[i].Objfonttype;
                    paraList.Add(new OleDbParameter("p_Objfontsize    ", OleDbType.Integer)).Value = _DetailList[i].Objfontsize;
                    paraList.Add(new OleDbParameter("p_Objfontcolor   ", OleDbType.VarWChar)).Value = _DetailList[i].Objfontcolor;
                    paraList.Add(new OleDbParameter("p_Objfontb       ", OleDbType.Boolean)).Value = _DetailList[i].Objfontb;
                    paraList.Add(new OleDbParameter("p_Objfonti       ", OleDbType.Boolean)).Value = _DetailList[i].Objfonti;
                    paraList.Add(new OleDbParameter("p_Objfontu       ", OleDbType.Boolean)).Value = _DetailList[i].Objfontu;
                    paraList.Add(new OleDbParameter("p_Objalignwidth  ", OleDbType.VarWChar)).Value = _DetailList[i].Objalignwidth;
                    paraList.Add(new OleDbParameter("p_Objalingheight ", OleDbType.VarWChar)).Value = _DetailList[i].Objalingheight;
                    paraList.Add(new OleDbParameter("p_Objimagetype   ", OleDbType.Char)).Value = _DetailList[i].Objimagetype;
                    paraList.Add(new OleDbParameter("p_Objimage       ", OleDbType.VarBinary)).Value = _DetailList[i].Objimage;
                    paraList.Add(new OleDbParameter("p_Objimgefilelen ", OleDbType.Integer)).Value = _DetailList[i].Objimgefilelen;
                    paraList.Add(new OleDbParameter("p_Objimgext      ", OleDbType.VarWChar)).Value = _DetailList[i].Objimgext;
                    paraList.Add(new OleDbParameter("p_Objimgquality  ", OleDbType.Char)).Value = _DetailList[i].Objimgquality;
                    paraList.Add(new OleDbParameter("p_Objrotation    ", OleDbType.Integer)).Value = _DetailList[i].Objrotation;
                    paraList.Add(new OleDbParameter("p_Objbrightness  ", OleDbType.Integer)).Value = _DetailList[i].Objbrightness;
                    paraList.Add(new OleDbParameter("p_Objcontrast    ", OleDbType.Integer)).Value = _DetailList[i].Objcontrast;
                    paraList.Add(new OleDbParameter("p_Objsaturation  ", OleDbType.Integer)).Value = _DetailList[i].Objsaturation;
                    paraList.Add(new OleDbParameter("p_Objtransparency", OleDbType.Integer)).Value = _DetailList[i].Objtransparency;
                    paraList.Add(new OleDbParameter("p_Objcontenttype ", OleDbType.Char)).Value = _DetailList[i].Objcontenttype;
                    paraList.Add(new OleDbParameter("p_Objcontent     ", OleDbType.VarWChar)).Value = _DetailList[i].Objcontent;
                    paraList.Add(new OleDbParameter("p_Barcodetype    ", OleDbType.VarWChar)).Value = _DetailList[i].Barcodetype;
                    paraList.Add(new OleDbParameter("p_Objcolumn      ", OleDbType.VarWChar)).Value = _DetailList[i].Objcolumn;
                    paraList.Add(new OleDbParameter("p_Temp1          ", OleDbType.VarWChar)).Value = _DetailList[i].Temp1;
                    paraList.Add(new OleDbParameter("p_Temp2          ", OleDbType.VarWChar)).Value = _DetailList[i].Temp2;
                    paraList.Add(new OleDbParameter("p_Temp3          ", OleDbType.VarWChar)).Value = _DetailList[i].Temp3;
                    paraList.Add(new OleDbParameter("p_Temp4          ", OleDbType.VarWChar)).Value = _DetailList[i].Temp4;
                    paraList.Add(new OleDbParameter("p_Temp5          ", OleDbType.VarWChar)).Value = _DetailList[i].Temp5;

                    // Each row is a separate statement on the shared transaction; none of them is
                    // committed until the caller commits.
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insDesign_Detail, paraList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion 디자인 detail Insert 끝
        #endregion [ Design Header/Cvs/Detail 데이터 입력 ] 끝

        #region [ Header/Cvs/Detail 데이터 수정 ]
        /// <summary>
        /// Updates a stored design in one transaction: rewrites the header, deletes all its canvas
        /// and object rows, then inserts the lists again. The result is a full replacement: an
        /// object absent from _DetailList is gone after the save, and empty lists leave the design
        /// with no canvas or object rows. Failure rolls back and returns Err_Action_Failed with the
        /// design name.
        /// </summary>
        private ActionResult Update(CardDesign_HeaderDM CardHeaderDM, CardDesign_CvsDM CardCvsDM, CardDesign_DetailDM CardDetailDM, List<CardDesign_CvsDM> _CvsList, List<CardDesign_DetailDM> _DetailList)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult ar = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                #region 디자인 헤더 Update
                UpdateDesignHeader(tran, CardHeaderDM);
                #endregion 디자인 헤더 Update 끝

                #region 해당 디자인Id에 대한 Detail 정보와 CVS정보 일단 삭제
                // The header id fills both {0} slots of _delDesign_update.
                string sql = string.Format(_delDesign_update, CardHeaderDM.Designid);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, sql);
                #endregion 해당 디자인Id에 대한 Detail 정보와 CVS정보 일단 삭제 끝

                #region 디자인 CVS INSERT
                // Runs after the delete, so the design ends up with exactly the rows in the lists.
                InsertCvs(tran, CardCvsDM, CardHeaderDM, _CvsList);
                #endregion 디자인 CVS INSERT 끝

                #region 디자인 DETAIL INSERT
                InsertDetail(tran, CardDetailDM, CardHeaderDM, _DetailList);
                #endregion 디자인 DETAIL INSERT 끝

                tran.Commit();
            }
            catch
            {
                // Same rollback guard as in Insert: only a live transaction is rolled back.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", CardHeaderDM.Designname);
                return ar;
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
            ar = new ActionResult("Info_Action_Succeed", CardHeaderDM.Designid);
            ar.Message.AddMessagePiece("@@Value", CardHeaderDM.Designname);
            return ar;
        }

        #region 디자인 머리 Update
        /// <summary>
        /// Binds the 21 SET values and then DESIGNID for the WHERE clause, matching placeholder
        /// order. REGDATE and REGNAME are left untouched, so the registration values written at
        /// insert survive. UPDATEID comes from SysEnv.Application.UserId.
        /// </summary>
        private void UpdateDesignHeader(OleDbTransaction tran, CardDesign_HeaderDM CardHeaderDM)
        {
            OleDbParamList paraList = new OleDbParamList();

            paraList.Add(new OleDbParameter("p_Designname     ", OleDbType.VarWChar)).Value = CardHeaderDM.Designname;
            paraList.Add(new OleDbParameter("p_Cmpid          ", OleDbType.Integer)).Value = CardHeaderDM.Cmpid;
            paraList.Add(new OleDbParameter("p_Usertype       ", OleDbType.Char)).Value = CardHeaderDM.Usertype;
            paraList.Add(new OleDbParameter("p_Cvsgridlineyn  ", OleDbType.Boolean)).Value = CardHeaderDM.Cvsgridlineyn;
            paraList.Add(new OleDbParameter("p_Cvsgridlinesize", OleDbType.Single)).Value = CardHeaderDM.Cvsgridlinesize;
            paraList.Add(new OleDbParameter("p_Cvsrularsyn    ", OleDbType.Boolean)).Value = CardHeaderDM.Cvsrularsyn;
            paraList.Add(new OleDbParameter("p_Cvsrularsunit  ", OleDbType.Char)).Value = CardHeaderDM.Cvsrularsunit;
            paraList.Add(new OleDbParameter("p_Cvstype        ", OleDbType.Char)).Value = CardHeaderDM.Cvstype;
            paraList.Add(new OleDbParameter("p_Cvsid          ", OleDbType.Integer)).Value = CardHeaderDM.Cvsid;
            paraList.Add(new OleDbParameter("p_Cvswidth       ", OleDbType.Single)).Value = CardHeaderDM.Cvswidth;
            paraList.Add(new OleDbParameter("p_Cvsheight      ", OleDbType.Single)).Value = CardHeaderDM.Cvsheight;
            paraList.Add(new OleDbParameter("p_Cvsworkspace   ", OleDbType.Char)).Value = CardHeaderDM.Cvsworkspace;
            paraList.Add(new OleDbParameter("p_Prvfrontimg    ", OleDbType.VarBinary)).Value = CardHeaderDM.Prvfrontimg;
            paraList.Add(new OleDbParameter("p_Prvfrontfilelen", OleDbType.Integer)).Value = CardHeaderDM.Prvfrontfilelen;
            paraList.Add(new OleDbParameter("p_Prvfrontext    ", OleDbType.VarWChar)).Value = CardHeaderDM.Prvfrontext;
            paraList.Add(new OleDbParameter("p_Prvbackimg     ", OleDbType.VarBinary)).Value = CardHeaderDM.Prvbackimg;
            paraList.Add(new OleDbParameter("p_Prvbackfilelen ", OleDbType.Integer)).Value = CardHeaderDM.Prvbackfilelen;
            paraList.Add(new OleDbParameter("p_Prvbackext     ", OleDbType.VarWChar)).Value = CardHeaderDM.Prvbackext;
            paraList.Add(new OleDbParameter("p_Description    ", OleDbType.VarWChar)).Value = CardHeaderDM.Description;
            paraList.Add(new OleDbParameter("p_Udtdate        ", OleDbType.Date)).Value = CardHeaderDM.Udtdate;
            paraList.Add(new OleDbParameter("p_Updateid       ", OleDbType.VarWChar)).Value = Jalrevio.Enterprise.SysEnv.Application.UserId;
            paraList.Add(new OleDbParameter("p_Designid       ", OleDbType.Integer)).Value = CardHeaderDM.Designid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updateDesign_Header, paraList);
        }
        #endregion 디자인 머리 Update 끝

        #endregion [ Header/Cvs/Detail 데이터 수정 ] 끝

        #region [ 디자인 단건 데이터 접근 ]
        // CARD 기본정보
        public DataTable GetCardHeader(int DesignID)
        {
            // Returns the header fields for one design joined to its standard canvas row. The join
            // is an outer join, so a header whose CVSID has no standard entry still returns, with
            // STDTYPE null. The column named CMPNAME holds the company id.
            DataTable dt = null;

            OleDbParamList OleDbParam = new OleDbParamList();

            OleDbParam.Add(new OleDbParameter("p_DesignID", OleDbType.Integer)).Value = DesignID;
            dt = SysVariable.QueryHelper.FillDataTable(_getDesignHeader, OleDbParam);

            return dt;
        }

        // CARD CVS
        public DataTable GetCardCvs(int DesignID, int sideType)
        {
            // Both filters are optional. DesignID 0 returns the canvas rows of all designs.
            // sideType 0 or 1 selects one workspace type, while any other value, such as -1 or 2,
            // returns both.
            StringBuilder sb = new StringBuilder(_getDesignCvs);

            if (DesignID != 0)
            {
                sb.Append(" AND DESIGNID = '").Append(DesignID).Append("' ");
            }


            if (sideType == 0 || sideType == 1)
            {
                sb.Append(" AND WORKSPACETYPE = '").Append(sideType).Append("' ");
            }

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }

        // CARD Detail
        public DataTable GetCardDetail(int DesignID, int sideType)
        {
            // Same filters as GetCardCvs, with rows returned highest OBJDRAWSEQ first: draw
            // sequences 1, 2, 3 come back as 3, 2, 1.
            StringBuilder sb = new StringBuilder(_getDesignDetail);

            if (DesignID != 0)
            {
                sb.Append(" AND DESIGNID = '").Append(DesignID).Append("' ");
            }

            if (sideType == 0 || sideType == 1)
            {
                sb.Append(" AND WORKSPACETYPE = '").Append(sideType).Append("' ");
            }

            // The ORDER BY is appended after the optional filters because it has to follow the
            // WHERE clause.
            sb.Append(" ORDER BY OBJDRAWSEQ DESC");

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }
        // CARD Detail
        public DataTable GetCardDetail_ASC(int DesignID, int sideType)
        {
            // Same query as GetCardDetail, ordered by ascending OBJDRAWSEQ, so 1, 2, 3 come back
            // in that order.
            StringBuilder sb = new StringBuilder(_getDesignDetail);

            if (DesignID != 0)
            {
                sb.Append(" AND DESIGNID = '").Append(DesignID).Append("' ");
            }

            if (sideType == 0 || sideType == 1)
            {
                sb.Append(" AND WORKSPACETYPE = '").Append(sideType).Append("' ");
            }

            sb.Append(" ORDER BY OBJDRAWSEQ");

            return SysVariable.QueryHelper.FillDataTable(sb.ToString(), paramListSearch);
        }

        #endregion [ 디자인 단건 데이터 접근 ] 끝

        #region 디자인 Delete 관련
        /// <summary>
        /// Deletes one design from all three tables in one transaction. The result starts as
        /// INFO_ACTION_SUCCEED and is replaced by ERR_ACTION_FAILED after a rollback if the delete
        /// throws; both name the localized Card_Design form. The connection comes from
        /// SysEnv.Database.ConnectString, not the QueryHelper default used by Insert and Update.
        /// </summary>
        public ActionResult Delete(SearchCardDesignDM CardDesignDM)
        {
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            // Opened outside the try, so a failure here reaches the caller as an exception instead
            // of an ActionResult.
            conn.Open();

            ActionResult ar = new ActionResult("INFO_ACTION_SUCCEED");
            ar.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Card_Design"));

            // The using block disposes the transaction before the connection is closed below.
            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    string sql = string.Format(_delDesign, CardDesignDM.DesignID);
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, sql);

                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    ar = new ActionResult("ERR_ACTION_FAILED");
                    ar.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Card_Design"));
                }
            }
            // Reached after both commit and rollback, since the catch does not rethrow.
            conn.Close();
            return ar;
        }
        // 배열 데이타 삭제
        public ActionResult Delete(string[] MstNo)
        {
            // Deletes every listed design in one transaction, so one failure undoes them all. For
            // example, ids "4" and "x" leave design 4 in place, because Convert.ToInt32 throws on
            // "x" and the whole batch rolls back. An empty array commits nothing and still reports
            // success.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            ActionResult ar = new ActionResult("INFO_ACTION_SUCCEED");
            ar.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Card_Design"));

            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    foreach (string designId in MstNo)
                    {
                        // Each id is converted to an int before it fills the three {0} slots of
                        // _delDesign.
                        string sql = string.Format(_delDesign, Convert.ToInt32(designId));
                        SysVariable.QueryHelper.ExecuteNonQuery(tran, sql);
                    }
                    tran.Commit();
                }
                catch
                {
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    ar = new ActionResult("ERR_ACTION_FAILED");
                    ar.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Card_Design"));
                }
            }
            conn.Close();
            return ar;
        }
        #endregion 디자인 Delete 관련 끝

        /// <summary>
        /// Returns MAX(DESIGNID) read on the given transaction. InsertHeader calls it right after
        /// its insert, so the new row is included; if the scalar call or the conversion throws, 0
        /// is returned instead.
        /// </summary>
        public int GetDesignId(OleDbTransaction tran)
        {
            try
            {
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxDesignId));
            }
            catch
            {
                return 0;
            }
        }


        #region 사진 얻어오기
        /// <summary>
        /// Binds PSNID as an integer and ColumnNm as the PHOTOTYPE text, in placeholder order, and
        /// returns the matching photo rows.
        /// </summary>
        public DataTable GetEmpImg(int psnid, string ColumnNm)
        {
            DataTable dt = null;

            OleDbParamList OleDbParam = new OleDbParamList();

            OleDbParam.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = psnid;
            OleDbParam.Add(new OleDbParameter("p_imgName", OleDbType.VarWChar)).Value = ColumnNm;
            dt = SysVariable.QueryHelper.FillDataTable(_getEmpImg, OleDbParam);

            return dt;
        }

        /// <summary>
        /// Same lookup as GetEmpImg through _getInImg, with the UserId argument bound as PSNID.
        /// </summary>
        public DataTable GetInImage(int UserId, string ColumnNm)
        {
            DataTable dt = null;

            OleDbParamList OleDbParam = new OleDbParamList();

            OleDbParam.Add(new OleDbParameter("p_psnID", OleDbType.Integer)).Value = UserId;
            OleDbParam.Add(new OleDbParameter("p_imgName", OleDbType.VarWChar)).Value = ColumnNm;
            dt = SysVariable.QueryHelper.FillDataTable(_getInImg, OleDbParam);

            return dt;
        }

        /// <summary>
        /// Visitor photo lookup: UserId is bound as VSTID and ColumnNm as PHOTOTYPE, and the
        /// VSTPHOTO rows of V_VISIT_IMAGE come back.
        /// </summary>
        public DataTable GetOutImage(int UserId, string ColumnNm)
        {
            DataTable dt = null;

            OleDbParamList OleDbParam = new OleDbParamList();

            OleDbParam.Add(new OleDbParameter("p_vstID", OleDbType.Integer)).Value = UserId;
            OleDbParam.Add(new OleDbParameter("p_imgName", OleDbType.VarWChar)).Value = ColumnNm;
            dt = SysVariable.QueryHelper.FillDataTable(_getOutImg, OleDbParam);

            return dt;
        }
        #endregion 사진 얻어오기 끝
    }
}
