/*
 * Reads and writes visitor and card holder data for an import/export tool: it builds value lists
 * for grid drop-downs from lookup tables and device option lists, resolves names to IDs, checks
 * whether values already exist, and exports visitors with the resident number decrypted. The
 * lookup and existence queries run through the shared query helper outside any transaction, taking
 * the company ID and language type from the application environment. Each public OleDb import
 * method opens its own connection and transaction from the helper's default connection string and
 * passes the transaction to a private worker, which makes one stored-procedure call per row or per
 * ID. The visitor imports commit only when their worker returns true; the person import commits
 * whenever its worker does not throw. Otherwise the import rolls back. ExportDatabase works
 * differently: it writes a DataTable through a caller-supplied ODBC connection with a generated
 * INSERT inside its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Text;
 
using Infragistics.Win;
 
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Tool.Visitor
{
    #region Class: ExportImportDAL(방문자 가져오기/내보내기를 위한 DataAccessLayer Class)
    /// <summary>
    /// 방문자 가져오기/내보내기를 위한 DataAccessLayer Class
    /// </summary>
    public class ExportImportDAL
    {
        #region Const
        #region Select
        /// <summary>
        /// 공통코드에서 현재 언어의 명칭 얻기
        /// </summary>
        private readonly string _getCode =
            @"
            SELECT {0}
            FROM   C_SYS_COMMON_D 
            WHERE  CODEM = 'PCO' 
            AND CODED = '{1}'
            ";
        #endregion

        #region Select(Combobox)
        /// <summary>
        /// 프로토콜>인사에서 회사 이름 얻기
        /// </summary>
        private readonly string _getCMPName =
            @"
            SELECT CMPID AS VALUE, 
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            ";

        /// <summary>
        /// 프로토콜>인사에서 개인 이름 얻기
        /// </summary>
        private readonly string _getPSNName =
            @"
            SELECT PSNID AS VALUE, 
                   PSNNAME AS TEXT
            FROM   C_PSN_CARDHOLDER
            ";

        /// <summary>
        /// 프로토콜>인사에서 부서 이름 얻기
        /// </summary>
        private readonly string _getDEPName =
            @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT DEPID AS VALUE, 
                   DEPNAME AS TEXT
            FROM   C_PSN_DEPARTMENT
            ";

        /// <summary>
        /// 프로토콜>인사에서 직책 얻기
        /// </summary>
        private readonly string _getPOSName =
            @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT POSID AS VALUE, 
                   POSNAME AS TEXT
            FROM   C_PSN_POSITION
            ";

        /// <summary>
        /// 프로토콜>인사에서 호칭 얻기
        /// </summary>
        private readonly string _getTTLName =
            @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT TTLID AS VALUE, 
                   TTLNAME AS TEXT
            FROM   C_PSN_TITLE
            ";
        /// <summary>
        /// 엑세스그룹 이름 얻기
        /// </summary>
        private readonly string _getAccessGroupName =
            @"
            SELECT 0 AS VALUE,
                   {0} AS TEXT
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = 'Cmn_All'
            UNION
            SELECT ACGID AS VALUE,
                   ACGNAME AS TEXT 
            FROM   SA_ACC_ACCESSGROUP
            ";

        /// <summary>
        /// 인사>인증에서 엑세스타입 얻기
        /// </summary>
        private readonly string _getAccessType =
            @"
            SELECT ACCTYPEID,
                   ACCTYPENAME
            FROM   AC_PSN_ACCESSTYPE 
            ";

        /// <summary>
        /// 인사>근태에서 임금규칙 얻기
        /// </summary>
        private readonly string _getPARName =
            @"
            SELECT PARID AS VALUE,
                   PARNAME AS TEXT
            FROM   A_BS_PAYRULE
            ";

        /// <summary>
        /// 인사>근태에서 근무일정 얻기
        /// </summary>
        private readonly string _getWRSName =
            @"
            SELECT WRSID AS VALUE,
                   WRSNAME AS TEXT
            FROM   A_BS_WORKSCHEDULE
            ";
        /// <summary>
        /// 상태 리스트
        /// </summary>
        private readonly string _getEventStatus =
            @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM'
            ";

        /// <summary>
        /// 내보낼 방문자 (the company's visitors, or every company's for 0), in the columns the import takes
        /// </summary>
        private readonly string _getExportVisitor =
            @"
            SELECT VSTNAME, VSTJUMIN, VSTEMAIL, VSTPHONEMOBILE, VSTCMPNAME, VSTDEPNAME,
                   VSTPOSNAME, CMPPHONE, CMPFAX, CMPHOMEPAGE, CMPADRESS, PLATENUMBER
            FROM   V_VISIT_DETAIL D
            WHERE  ? = 0
            OR     EXISTS (SELECT 1 FROM V_VISIT_COMPANY C WHERE C.VSTID = D.VSTID AND C.CMPID = ?)
            ORDER  BY VSTID
            ";

        #endregion
        #endregion

        /// <summary>
        /// 내보낼 방문자 목록 (the current company's, or all for company 0), the resident number as typed (the
        /// import encrypts it again)
        /// </summary>
        public DataTable ExportList()
        {
            // The same company ID is bound twice because OLE DB placeholders are positional. The
            // first ? feeds the "= 0" test and the second feeds the EXISTS filter, so these two
            // parameters must stay in this order. With company 0, every visitor row is returned;
            // with company 5, only visitors linked to company 5 in V_VISIT_COMPANY are returned.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId1", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            paramList.Add(new OleDbParameter("p_cmpId2", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getExportVisitor, paramList);
            // The stored resident number is decrypted with the same key and vector pair that
            // ImportDB uses to encrypt it, so an exported sheet can go back through the import.
            // Changing the pair on only one side would stop those values from round-tripping.
            Jalrevio.Enterprise.StringEncryter.StringEncrypter sEncryt =
               new Jalrevio.Enterprise.StringEncryter.StringEncrypter("Key", "Vector");
            // Each row's VSTJUMIN is overwritten in place in the table that is returned; an empty
            // result simply returns an empty table.
            foreach (DataRow dr in dt.Rows)
                dr["VSTJUMIN"] = sEncryt.Decrypt(dr["VSTJUMIN"].ToString());
            return dt;
        }

        #region Method: Select(Combobox)

        /// <summary>
        /// 회사 이름 리스트를 반환
        /// </summary>
        /// <returns>회사 이름 리스트</returns>
        public ValueList listCMPName()
        {
            // Column 0 (VALUE) becomes the item's stored value and column 1 (TEXT) its displayed
            // text, both trimmed, in the order the query returns them. No blank item is added
            // here, unlike the department, position and title lists, whose queries union in a -1
            // row.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getCMPName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 성별 리스트를 반환
        /// </summary>
        /// <returns>성별 리스트</returns>
        public ValueList listGender()
        {
            // Builds a fixed two-item list without touching the database: value "0" shows "M" and
            // value "1" shows "F".
            ValueList vList = new ValueList();
            for (int i = 0; i <= 1; i++)
            {
                vList.ValueListItems.Add(i.ToString().Trim(), (i == 0 ? "M" : "F"));
            }

            return vList;
        }

        /// <summary>
        /// 사원 이름 리스트를 반환
        /// </summary>
        /// <returns>사원 이름 리스트</returns>
        public ValueList listPSNName()
        {
            // Starts from the shared select text and appends a company filter only when a specific
            // company is set, so company 0 lists every card holder in every company.
            StringBuilder selectQuery = new StringBuilder(_getPSNName);

            //회사별로 조건을 설정한다.
            if (SysEnv.Application.CompanyId != 0)
            {
                // The company ID is an integer and is appended directly into the SQL text, with no
                // quotes.
                selectQuery.Append(" WHERE CMPID = ").Append(SysEnv.Application.CompanyId);
            }

            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(selectQuery.ToString());

            // An empty result leaves the list empty; nothing else is added.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 부서 이름 리스트를 반환
        /// </summary>
        /// <returns>부서 이름 리스트</returns>
        public ValueList listDEPName()
        {
            // The query unions a row with VALUE -1 and empty TEXT, so the list offers a blank
            // choice. The query has no ORDER BY, so item order is whatever the database returns
            // for the UNION.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDEPName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 직책 리스트를 반환
        /// </summary>
        /// <returns>직책 리스트</returns>
        public ValueList listPOSName()
        {
            // Same shape as the department list: a -1 blank item is followed by each position.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getPOSName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 호칭 리스트를 반환
        /// </summary>
        /// <returns>호칭 리스트</returns>
        public ValueList listTTLName()
        {
            // Same shape as the department list: a -1 blank item is followed by each title.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getTTLName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 카드타입 리스트를 반환
        /// </summary>
        /// <returns>카드타입 리스트</returns>
        public ValueList listCardType()
        {
            // Card types come from DeviceProtocol.GetOptionList called with "CHOption" and
            // "CardType" rather than from a table query. Column 0 of its result is taken as the
            // value and column 1 as the text.
            ValueList vList = new ValueList();
            DataTable dt = new DeviceProtocol().GetOptionList("CHOption", "CardType");

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 카드형태 리스트를 반환
        /// </summary>
        /// <returns>카드형태 리스트</returns>
        public ValueList listCardMode()
        {
            // Same as the card type list, but called with "CardMode".
            ValueList vList = new ValueList();
            DataTable dt = new DeviceProtocol().GetOptionList("CHOption", "CardMode");

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 엑세스그룹 리스트를 반환
        /// </summary>
        /// <returns>엑세스그룹 리스트</returns>
        public ValueList listAccessGroupName()
        {
            // The language type is formatted into the query as the column selected from
            // C_LANG_FORM for the 'Cmn_All' row. The first item therefore has value 0 and that
            // row's caption, followed by each access group.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(
                string.Format(_getAccessGroupName, SysEnv.Application.LanguageType));

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 엑세스타입 리스트를 반환
        /// </summary>
        /// <returns>엑세스타입 리스트</returns>
        public ValueList listAccessType()
        {
            // This query has no VALUE/TEXT aliases, so only column position matters: ACCTYPEID is
            // read as column 0 and ACCTYPENAME as column 1.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getAccessType);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 임금규칙 리스트를 반환
        /// </summary>
        /// <returns>임금규칙 리스트</returns>
        public ValueList listPARName()
        {
            // Pay rules are listed as-is, with no blank item and no company filter.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getPARName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 근무일정 리스트를 반환
        /// </summary>
        /// <returns>근무일정 리스트</returns>
        public ValueList listWRSName()
        {
            // Work schedules are listed as-is, with no blank item and no company filter.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getWRSName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }
        /// <summary>
        /// 상태 리스트를 반환
        /// </summary>
        /// <returns>상태 리스트</returns>
        public ValueList listEventStatus()
        {
            // Status codes come from common code group 'ARM'. The language type picks which column
            // of C_SYS_COMMON_D supplies the caption, while CODED stays the value.
            ValueList vList = new ValueList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(
                string.Format(_getEventStatus, SysEnv.Application.LanguageType));

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                vList.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
            }

            return vList;
        }

        /// <summary>
        /// 현재 언어를 반환
        /// </summary>
        /// <param name="CodeD">Code</param>
        /// <returns>언어</returns>
        public string getCommonLang(string CodeD)
        {
            // Uses the same pattern with group 'PCO': the language type becomes the selected
            // column, and the code is escaped into the quoted literal. For example, a code A'B is
            // sent as 'A''B'. The scalar result is passed through Func.ConvStr.
            string selectQuery = string.Format(_getCode, SysEnv.Application.LanguageType, EscapeSqlText(CodeD));
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(selectQuery));
        }

        /// <summary>
        /// 사번과 성명을 통한 ID반환
        /// </summary>
        /// <returns>ID</returns>
        public int getPSNID(int PsnNo, string PsnName, int CmpID)
        {
            // Matches on employee number, exact name and company ID together, and hands the scalar
            // result to Func.ConvInt.
            StringBuilder name = new StringBuilder();
            name.Append(" SELECT PSNID ");
            name.Append(" FROM   C_PSN_CARDHOLDER ");
            // PsnNo is an int, so it is appended unquoted here, whereas IsExistCardHolderValue
            // compares PSNNO with a quoted string.
            name.Append(" WHERE  PSNNO = ").Append(PsnNo);
            name.Append(" AND    PSNNAME = '").Append(EscapeSqlText(PsnName)).Append("' ");
            name.Append(" AND    CMPID = ").Append(CmpID);
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(name.ToString()));
        }

        /// <summary>
        /// 사번과 성명을 통한 ID반환
        /// </summary>
        /// <returns>ID</returns>
        public int getPSNID(int PsnNo, string PsnName, string CmpName)
        {
            // Resolves the company by its name instead of its ID; the rest of the match is the
            // same as the other overload.
            StringBuilder name = new StringBuilder();
            name.Append(" SELECT PSNID ");
            name.Append(" FROM   C_PSN_CARDHOLDER ");
            name.Append(" WHERE  PSNNO = ").Append(PsnNo);
            name.Append(" AND    PSNNAME = '").Append(EscapeSqlText(PsnName)).Append("' ");
            // MAX(CMPID) reduces several companies sharing a name to one ID. For example, two
            // companies named "A" with IDs 3 and 7 make the lookup use 7. If no company has that
            // name, the subquery yields NULL and CMPID = NULL matches no row.
            name.Append(" AND    CMPID = (SELECT MAX(CMPID) ");
            name.Append("                 FROM   C_PSN_COMPANY ");
            name.Append("                 WHERE  CMPNAME = '").Append(EscapeSqlText(CmpName)).Append("') ");
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(name.ToString()));
        }
        /// <summary>
        /// 각종 항목을 통한 ID반환
        /// </summary>
        /// <returns>ID</returns>
        public int getID(string gubun, string value)
        {
            // Each case first finds the master ID by name, then keeps it only if the matching
            // company link table ties it to the current company. A department that exists but is
            // not assigned to this company therefore yields no row. Any gubun other than these
            // three cases leaves the query text empty.
            StringBuilder name = new StringBuilder();
            switch (gubun)
            {
                case "P_STR_DEPNAME":
                    name.Append(" SELECT DEPID ");
                    name.Append(" FROM   C_PSN_COMPANY_DEPT ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    // The "=" comparison expects the name to identify at most one master row,
                    // because the subquery is used as a single value.
                    name.Append(" AND    DEPID = (SELECT DEPID  ");
                    name.Append("                 FROM   C_PSN_DEPARTMENT ");
                    name.Append("                 WHERE  DEPNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
                case "P_STR_POSNAME":
                    name.Append(" SELECT POSID ");
                    name.Append(" FROM   C_PSN_COMPANY_POSITION ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    POSID = (SELECT POSID  ");
                    name.Append("                 FROM   C_PSN_POSITION ");
                    name.Append("                 WHERE  POSNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
                case "P_STR_TTLNAME":
                    name.Append(" SELECT TTLID ");
                    name.Append(" FROM   C_PSN_COMPANY_TITLE ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    TTLID = (SELECT TTLID  ");
                    name.Append("                 FROM   C_PSN_TITLE ");
                    name.Append("                 WHERE  TTLNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
            }

            // This conversion differs from the getPSNID overloads. If the helper returns null,
            // Convert.ToInt32 gives 0, while a DBNull value makes it throw InvalidCastException.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(name.ToString()));
        }

        /// <summary>
        /// 각종 항목을 통한 조회 여부
        /// </summary>
        /// <returns>Bool</returns>
        public bool IsExistCardHolderValue(string gubun, string value)
        {
            // Existence is decided only by whether the reader yields at least one row; the
            // selected column's value is never read.
            OleDbDataReader dr;
            bool isExist = false;
            StringBuilder name = new StringBuilder();
            switch (gubun)
            {
                // PSNNO is compared as a quoted string and scoped to the current company, so the
                // same employee number under another company does not count as existing.
                case "P_STR_PSNNO":
                    name.Append(" SELECT PSNNO ");
                    name.Append(" FROM   C_PSN_CARDHOLDER ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    PSNNO = '").Append(EscapeSqlText(value)).Append("' ");
                    break;
                case "P_STR_DEPNAME":
                    name.Append(" SELECT DEPID ");
                    name.Append(" FROM   C_PSN_COMPANY_DEPT ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    DEPID = (SELECT DEPID  ");
                    name.Append("                 FROM   C_PSN_DEPARTMENT ");
                    name.Append("                 WHERE  DEPNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
                case "P_STR_POSNAME":
                    name.Append(" SELECT POSID ");
                    name.Append(" FROM   C_PSN_COMPANY_POSITION ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    POSID = (SELECT POSID  ");
                    name.Append("                 FROM   C_PSN_POSITION ");
                    name.Append("                 WHERE  POSNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
                case "P_STR_TTLNAME":
                    name.Append(" SELECT TTLID ");
                    name.Append(" FROM   C_PSN_COMPANY_TITLE ");
                    name.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                    name.Append(" AND    TTLID = (SELECT TTLID  ");
                    name.Append("                 FROM   C_PSN_TITLE ");
                    name.Append("                 WHERE  TTLNAME = '").Append(EscapeSqlText(value)).Append("') ");
                    break;
             
                // Card numbers are checked with no CMPID filter, so a card number used by any
                // company counts as existing.
                case "P_STR_PSCCARDNO":
                    name.Append(" SELECT PSCCARDNO ");
                    name.Append(" FROM   C_PSN_CARDHOLDER_CARD ");
                    name.Append(" WHERE  PSCCARDNO = '").Append(EscapeSqlText(value)).Append("' ");
                    break;
            }
            // An unknown gubun sends an empty query.
            dr = SysVariable.QueryHelper.ExecuteReader(name.ToString());
            if (dr.Read())
            {
                isExist = true;
            }
            // Only the first row is ever read before the reader is closed.
            dr.Close();
            return isExist;
        }

        /// <summary>
        /// 방문자 정보를 가져옴
        /// </summary>
        /// <returns>성공:true, 실패:false</returns>
        public bool ImportDatabase(string VisitorTypeGubun, int VisitorTypeID, int CompanyID, string[] ParamNames, DataTable dtImporting)
        {
            // One connection and one transaction cover the whole sheet. Every row's procedure call
            // is committed together, or all are rolled back when ImportDB returns false or
            // anything throws.
            bool success = false;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();
                // ImportDB shows a message only for a cell that fails conversion. Whatever went
                // wrong is in the import log, and the caller gets false.
                if (ImportDB(trans, VisitorTypeGubun, VisitorTypeID, CompanyID, ParamNames, dtImporting))
                {
                    trans.Commit();
                    success = true;
                }
                else
                {
                    // Rollback is attempted only while the transaction still has a connection; a
                    // completed OleDbTransaction reports a null Connection.
                    if (trans.Connection != null)
                    {
                        trans.Rollback();
                    }
                    success = false;
                }
            }
            catch
            {
                // trans is still null here if opening the connection or BeginTransaction threw, so
                // the null check must come before reading Connection.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

                success = false;
            }
            finally
            {
                // Disposal runs on every path, transaction first and then connection, so the
                // connection is released whether the import committed, rolled back or threw.
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            // Any exception is swallowed and reported to the caller only as false.
            return success;
        }

        /// <summary>
        /// 내부방문자 목록을 가져옴
        /// </summary>
        /// <returns>성공:true, 실패:false</returns>
        public bool ImportInnerVisitorDatabase(int VisitorTypeID, List<int> PSNIDList, int CompanyID)
        {
            // Uses the same transaction wrapper as ImportDatabase, around ImportInnerVisitorDB.
            // The card holders listed by PSNID are all added as visitors of the given type, or
            // none are.
            bool success = false;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();
                if (ImportInnerVisitorDB(trans, VisitorTypeID, PSNIDList, CompanyID))
                {
                    trans.Commit();
                    success = true;
                }
                else
                {
                    if (trans.Connection != null)
                    {
                        trans.Rollback();
                    }
                    success = false;
                }
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

                success = false;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            return success;
        }

        /// <summary>
        /// 방문자 정보를 가져옴
        /// </summary>
        /// <returns>성공:true, 실패:false</returns>
        private bool ImportDB(OleDbTransaction trans, string VisitorTypeGubun, int VisitorTypeID, int CompanyID,
            string[] ParamNames, DataTable dtimport)
        {
            // Uses the same key and vector pair as ExportList, so a resident number exported there
            // decrypts to the text that is encrypted again here.
            Jalrevio.Enterprise.StringEncryter.StringEncrypter sEncryt =
               new Jalrevio.Enterprise.StringEncryter.StringEncrypter("Key", "Vector");
       
            // OLE DB binds stored-procedure parameters by position, so the order added here is the
            // order ImportVisitorData1 receives them. The names are used only to match incoming
            // column names.
            OleDbParamList paramminfo = new OleDbParamList();
            int k = 0;
            // The first parameter carries VisitorTypeID and is reset before every call further
            // down, so the chosen type always wins.
            paramminfo.Add(new OleDbParameter("@P_STR_VISITORTYPE", OleDbType.Integer)).Value = VisitorTypeID;
            // CompanyID is set once here and not reassigned per row. A sheet column named
            // P_N_CMPID would replace it from that row onward.
            paramminfo.Add(new OleDbParameter("@P_N_CMPID", OleDbType.Integer)).Value = CompanyID;
            paramminfo.Add(new OleDbParameter("@P_STR_VISITORNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_JUMINNO", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_EMAIL", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PHONEMOBILE", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_DEPARTMENTNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_POSITIONNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PHONECOMPANY", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_FAX", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_HOMEPAGE", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_COMPANYADDRESS", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PLATENUMBER", OleDbType.VarWChar)).Value = DBNull.Value;
         
            // Starts the import log before any row is processed; every conversion or procedure
            // failure below is appended to this same file.
            SysLog.LogWriteStart(SysConstant.Path.LogImportFile);

            int rw = 0;
            bool result = true;
            string log;
            string paramname = string.Empty;
            // Parameter values are not reset between rows. A column missing from ParamNames sends
            // the previous row's value (or DBNull for the first row) to the procedure; so does a
            // cell whose conversion failed, which fails the import.
            foreach (DataRow dr in dtimport.Rows)
            {
                rw++;
                // Column k of the row is paired with ParamNames[k], so ParamNames must list names
                // in the table's column order. A name with no matching parameter is skipped
                // silently.
                for (k = 0; k < ParamNames.Length; k++)
                {
                    try
                    {
                         paramname = "@" + ParamNames[k];
                        OleDbParameter pminfo = null;
                        int index = -1;

                        foreach (OleDbParameter paraminfo in paramminfo)
                        { 
                            // The incoming name is upper-cased and then compared case-sensitively,
                            // so only stored names written fully in upper case can match; every
                            // name declared above is. For example, a column "p_str_email" becomes
                            // "@P_STR_EMAIL" and matches.
                            if (paraminfo.ParameterName.Equals(paramname.ToUpper()))
                            {
                                pminfo = paraminfo;
                                // index is the matched parameter's position in the list and is
                                // used to write its value.
                                index = paramminfo.IndexOf(pminfo);

                                switch (pminfo.OleDbType)
                                {
                                    case OleDbType.LongVarChar:
                                        break;
                                    case OleDbType.VarWChar:
                                        // Only the resident number is encrypted before binding.
                                        // Every other text column is passed as its cell text, and
                                        // an empty DBNull cell is sent as "" because
                                        // DBNull.ToString() returns an empty string.
                                        if (paraminfo.ParameterName.Equals("@P_STR_JUMINNO"))
                                        {
                                            paramminfo[index].Value = sEncryt.Encrypt(dr[k].ToString()); // 주민번호 암호화
                                        }
                                        else
                                        {
                                            paramminfo[index].Value = dr[k].ToString();
                                        }
                                        break;
                                    case OleDbType.VarChar:
                                        if (paraminfo.ParameterName.Equals("@P_STR_JUMINNO"))
                                        {
                                            paramminfo[index].Value = sEncryt.Encrypt(dr[k].ToString()); // 주민번호 암호화
                                        }
                                        else
                                        {
                                            paramminfo[index].Value = dr[k].ToString();
                                        }
                                        break;
                                    case OleDbType.Integer:
                                        // Going through ToString means an empty cell throws a
                                        // FormatException here. That is caught below, logged
                                        // against its row and column, and fails the import.
                                        paramminfo[index].Value = Convert.ToInt32(dr[k].ToString());
                                        break;
                                    case OleDbType.Date:
                                        paramminfo[index].Value = Convert.ToDateTime(dr[k]);
                                        break;
                                }

                                // Stops scanning once the first matching parameter has been
                                // updated.
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A conversion error shows a message box for each bad cell, fails the
                        // import and is logged as "Line rrrr(cc)". For example, row 12, column 3
                        // is logged as "Line 0012(03) ...". The remaining cells and rows are still
                        // tried.
                        System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                        result = false;
                        log = e.Message;
                        log = string.Format("Line {0:0000}({1:00}) {2}", rw, k + 1, log);

                        SysLog.LogWrite(SysConstant.Path.LogImportFile, log);
                    }
                }

                // Restores the visitor type in case a sheet column named P_STR_VISITORTYPE
                // overwrote it, so every row is stored under the chosen type.
                paramminfo[0].Value = VisitorTypeID;

                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                       "ImportVisitorData1", paramminfo);

                }
                catch (Exception e)
                {
                    result = false;
                    log = e.Message;
                    log = string.Format("Line {0:0000} {1}", rw, log);
                    SysLog.LogWrite(SysConstant.Path.LogImportFile, log);
                }
            }
            // Returns false if any cell or any row failed, which makes ImportDatabase roll back
            // the whole sheet.
            return result;
        }

        /// <summary>
        /// 내부방문자 목록을 가져옴
        /// </summary>
        /// <returns>성공:true, 실패:false</returns>
        private bool ImportInnerVisitorDB(OleDbTransaction trans, int VisitorTypeID, List<int> PSNIDList, int CompanyID)
        {
            // Unlike ImportDB, this list is cleared and rebuilt for each card holder, so no value
            // carries over from one call to the next.
            OleDbParamList paramminfo = new OleDbParamList();
            SysLog.LogWriteStart(SysConstant.Path.LogImportFile);

            int rw = 0;
            bool result = true;
            string log;

            // An empty list makes no procedure calls and returns true, so the caller commits an
            // empty transaction.
            foreach (int PSNID in PSNIDList)
            {
                rw++;
                paramminfo.Clear();
                paramminfo.Add(new OleDbParameter("p_VisitorTypeID", OleDbType.Integer)).Value = VisitorTypeID;
                paramminfo.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = PSNID;
                paramminfo.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = CompanyID;
                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                       "ImportInnerVisitorData1", paramminfo);

                }
                catch (Exception e)
                {
                    result = false;
                    log = e.Message;
                    // rw counts card holders from 1, so a failure is logged against its position
                    // in the list.
                    log = string.Format("Line {0:0000} {1}", rw, log);
                    SysLog.LogWrite(SysConstant.Path.LogImportFile, log);
                }
            }
            return result;
        }

        /// <summary>
        /// 테이블 데이터를 ODBC 연결로 내보냄
        /// </summary>
        /// <returns>성공:true</returns>
        public bool ExportDatabase(OdbcConnection odbcConnection, DataTable dt)
        {
            // The connection belongs to the caller, which must have opened it because
            // BeginTransaction is called on it. This method does not close it afterwards.
            OdbcCommand odbcCommand = new OdbcCommand();
            odbcCommand.Connection = odbcConnection;
            odbcCommand.Transaction = odbcConnection.BeginTransaction();

            try
            {
                string strFields = string.Empty;
                string strParams = string.Empty;
                OdbcParameter parameter;

                // Builds the column list and one ? placeholder per column in table order, and adds
                // one typed parameter per column in that same order. ODBC binds ? by position, so
                // the @ names do not drive matching. For columns A and B of table T, the text
                // becomes INSERT INTO T (A,B) VALUES (?,?).
                foreach (DataColumn col in dt.Columns)
                {
                    strFields += col.ColumnName + ",";
                    strParams += "?,";

                    parameter = new OdbcParameter();
                    parameter.ParameterName = "@" + col.ColumnName;
                    parameter.DbType = ConvertTypeToDbType(col.DataType);
                    odbcCommand.Parameters.Add(parameter);
                }

                // Column and table names go into the text unquoted, so they must be valid
                // identifiers in the target database. With no columns, Substring(0, -1) throws
                // ArgumentOutOfRangeException, which is rolled back and rethrown below.
                odbcCommand.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})",
                    dt.TableName,
                    strFields.Substring(0, strFields.Length - 1),
                    strParams.Substring(0, strParams.Length - 1));

                foreach (DataRow dr in dt.Rows)
                {
                    // Parameter i takes column i of the row, relying on the order set up in the
                    // loop above.
                    for (int i = 0; i < odbcCommand.Parameters.Count; i++)
                    {
                        odbcCommand.Parameters[i].Value = dr[i];
                    }

                    odbcCommand.ExecuteNonQuery();
                }

                // Commits only after every row has been inserted; the first failing row leaves the
                // loop and goes to the catch.
                odbcCommand.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // On failure, the rows inserted so far are rolled back, and the exception goes on
                // to the caller.
                if (odbcCommand.Transaction.Connection != null)
                {
                    odbcCommand.Transaction.Rollback();
                }

                throw ex;
            }
        }

        /// <summary>
        /// Maps a column's CLR type, by its full name, to the DbType set on its ODBC parameter. Any
        /// type not listed, such as System.Decimal, falls back to DbType.String.
        /// </summary>
        private DbType ConvertTypeToDbType(Type type)
        {
            DbType sqlType;

            switch (type.FullName)
            {
                case "System.Boolean":
                    sqlType = DbType.Boolean;
                    break;
                case "System.Byte":
                    sqlType = DbType.Double;
                    break;
                case "System.String":
                    sqlType = DbType.String;
                    break;
                case "System.Int16":
                    sqlType = DbType.Int16;
                    break;
                case "System.Int32":
                    sqlType = DbType.Int32;
                    break;
                case "System.Int64":
                    sqlType = DbType.Int64;
                    break;
                case "System.DateTime":
                    sqlType = DbType.DateTime;
                    break;

                default:
                    sqlType = DbType.String;
                    break;
            }

            return sqlType;
        }

        /// <summary>
        /// 사원 정보를 가져옴
        /// </summary>
        /// <returns>성공:true, 실패:false</returns>
        public bool ImportDatabase_Oracle(string[] ParamNames, DataTable dtImporting)
        {
            // The worker returns nothing, so this wrapper commits whenever no exception escapes. A
            // failing ImportPersonData call rolls the whole sheet back and returns false.
            bool success = false;
            OleDbConnection conn = null;
            OleDbTransaction trans = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trans = conn.BeginTransaction();
                ImportDB_Oracle(trans, ParamNames, dtImporting);
                trans.Commit();
                success = true;
            }
            catch
            {
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }

                success = false;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            return success;
        }

        /// <summary>
        /// 사원 정보를 가져옴
        /// </summary>
        private void ImportDB_Oracle(OleDbTransaction trans, string[] ParamNames, DataTable dtimport)
        {
            //파라미터 인포 생성
            OleDbParamList paramminfo = new OleDbParamList();

            // The order of these parameters is the positional order ImportPersonData receives.
            paramminfo.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNNO", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_DEPNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSCCARDNO", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_POSNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_TTLNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            // Every parameter here is declared VarWChar, and the switch below passes such
            // matched columns as text.
            paramminfo.Add(new OleDbParameter("@P_DT_PSNBirth", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_N_PSNGender", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNAddress", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNEmail", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNPhoneHome", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNPhoneCMP", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_STR_PSNPhoneMobile", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_DT_PSNStartDate", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_DT_PSNHireDate", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_N_PSNIsMarried", OleDbType.VarWChar)).Value = DBNull.Value;
            paramminfo.Add(new OleDbParameter("@P_DT_PSCStartDate", OleDbType.VarWChar)).Value = DBNull.Value;

            int rw = 0;
            string paramname = string.Empty;

            // Values are not reset between rows. A parameter whose name is absent from ParamNames
            // stays DBNull for every row, and a cell that fails keeps the previous row's value.
            foreach (DataRow dr in dtimport.Rows)
            {
                rw++;

                for (int k = 0; k < ParamNames.Length; k++)
                {
                    try
                    {
                        paramname = "@" + ParamNames[k];
                        OleDbParameter pminfo = null;
                        int index = -1;

                        foreach (OleDbParameter paraminfo in paramminfo)
                        {
                            // The incoming name is compared with the stored name ignoring case,
                            // so stored names with lower-case letters, such as
                            // @P_DT_PSNBirth, are matched too.
                            if (paraminfo.ParameterName.Equals(paramname, StringComparison.OrdinalIgnoreCase))
                            {
                                pminfo = paraminfo;
                                index = paramminfo.IndexOf(pminfo);

                                switch (pminfo.OleDbType)
                                {
                                    case OleDbType.Integer:
                                        paramminfo[index].Value = Convert.ToInt32(dr[k].ToString());
                                        break;
                                    case OleDbType.Date:
                                        paramminfo[index].Value = Convert.ToDateTime(dr[k]);
                                        break;
                                    case OleDbType.VarWChar:
                                    case OleDbType.VarChar:
                                        paramminfo[index].Value = dr[k].ToString();
                                        break;
                                }

                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A cell error is shown in a message box only and is not logged. The row
                        // is still passed to ImportPersonData with whatever values the parameters
                        // hold.
                        MessageBox.Show(e.Message.ToString());
                    }
                }
                // Runs once per row with the caller's transaction. An exception here is not caught
                // in this method, so it ends the import and reaches ImportDatabase_Oracle, which
                // rolls back.
                SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure,
                   "ImportPersonData", paramminfo);
            }
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            // Doubles every single quote so the value stays one string literal when placed between
            // quotes; for example, it's becomes it''s. A null value is returned as null.
            return text == null ? null : text.Replace("'", "''");
        }
        #endregion
    }
    #endregion 
}
