/*
 * Reads and writes cardholder and visitor data. SQL strings and lookups fill Infragistics
 * ValueLists for dropdowns, and existence and ID queries are scoped to the company in
 * SysEnv.Application.CompanyId. ExportList returns cardholders in the column layout the import
 * takes. ExportDatabase copies any DataTable to an ODBC target with one INSERT per row inside one
 * transaction. The public ImportDatabase overloads open their own OLE DB connection and
 * transaction, pass it to the matching private ImportDB, and commit only when every row went
 * through ImportPersonData; otherwise they roll back and return false.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Infragistics.Win;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Tool.Database
{
    /// <summary>
    /// The class holds no mutable state of its own. Every method reads the company id and language
    /// from SysEnv.Application at call time, so each result follows the session's current settings
    /// rather than the values at construction.
    /// </summary>
    public class ExportImportDAL
    {
        //수입수출
        #region Query

        // 공통
        private readonly string _getCode = @"
            SELECT {0}
            FROM   C_SYS_COMMON_D 
            WHERE  CODEM = 'PCO' 
            AND CODED = '{1}'
            ";

        // Company
        private readonly string _getCMPName = @"
            SELECT CMPID AS VALUE, 
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            ";
        /// <summary>
        /// Has no WHERE clause so that listPSNName can append a company filter; when the company is
        /// 0 it stays unfiltered and lists every cardholder.
        /// </summary>
        private readonly string _getPSNName = @"
            SELECT PSNID AS VALUE, 
                   PSNNAME AS TEXT
            FROM   C_PSN_CARDHOLDER
            ";
        /// <summary>
        /// The extra row with value -1 and empty text gives the dropdown a blank choice; positions
        /// and titles below use the same pattern. UNION also drops duplicate value/text pairs.
        /// </summary>
        private readonly string _getDEPName = @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT DEPID AS VALUE, 
                   DEPNAME AS TEXT
            FROM   C_PSN_DEPARTMENT
            ";
        private readonly string _getPOSName = @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT POSID AS VALUE, 
                   POSNAME AS TEXT
            FROM   C_PSN_POSITION
            ";
        private readonly string _getTTLName = @"
            SELECT -1 AS VALUE,
                   '' AS TEXT
            UNION
            SELECT TTLID AS VALUE, 
                   TTLNAME AS TEXT
            FROM   C_PSN_TITLE
            ";

        /// <summary>
        /// {0} is a language column of C_LANG_FORM. The 'Cmn_All' row supplies the translated text
        /// for the value 0 entry, which sits alongside every access group's id and name.
        /// </summary>
        private readonly string _getAccessGroupName = @"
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
        /// The columns are not aliased as VALUE and TEXT, but listAccessType reads them by
        /// position, so the first column still becomes the value and the second the text.
        /// </summary>
        private readonly string _getAccessType = @"
            SELECT ACCTYPEID,
                   ACCTYPENAME
            FROM   AC_PSN_ACCESSTYPE 
            ";

        /// <summary>
        /// Pay rules as value/text pairs; like the work schedule query below, it has no company
        /// filter.
        /// </summary>
        private readonly string _getPARName = @"
            SELECT PARID AS VALUE,
                   PARNAME AS TEXT
            FROM   A_BS_PAYRULE
            ";
        private readonly string _getWRSName = @"
            SELECT WRSID AS VALUE,
                   WRSNAME AS TEXT
            FROM   A_BS_WORKSCHEDULE
            ";

        /// <summary>
        /// Common codes of group 'ARM'. CODED becomes the value, and the text comes from the
        /// language column put in for {0}.
        /// </summary>
        private readonly string _getEventStatus = @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM'
            ";

        /// <summary>
        /// The company's cardholders (every company's for 0) in the columns the import takes; the card is
        /// the cardholder's first, the gender M or F as listGender shows it and the import reads it.
        /// </summary>
        private readonly string _getExportCardHolder = @"
            SELECT H.CMPNAME, A.PSNNO, A.PSNNAME, B.DEPNAME,
                   (SELECT MIN(I.PSCCARDNO) FROM C_PSN_CARDHOLDER_CARD I WHERE I.PSNID = A.PSNID) AS PSCCARDNO,
                   C.POSNAME, D.TTLNAME, CASE A.PSNGENDER WHEN 0 THEN 'M' WHEN 1 THEN 'F' END AS PSNGENDER, A.PSNEMAIL, A.PSNPHONEHOME, A.PSNPHONEMOBILE, E.PSNPHONEOFFICE
            FROM   C_PSN_CARDHOLDER A
                   LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID
                   LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID
                   LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID
                   LEFT OUTER JOIN AC_PSN_CARDHOLDER E ON A.PSNID = E.PSNID
                   LEFT OUTER JOIN C_PSN_COMPANY H ON A.CMPID = H.CMPID
            WHERE  ? = 0 OR A.CMPID = ?
            ORDER  BY A.PSNID
            ";

        #endregion

        /// <summary>
        /// The cardholders to export: the current company's, or all for company 0.
        /// </summary>
        public DataTable ExportList()
        {
            // The SQL has two positional ? markers, so the company id is bound twice, and the Add
            // order matters, not the names. With CompanyId 0 the test '? = 0' holds and every
            // company's cardholders come back; with 3, only rows whose CMPID is 3.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId1", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            paramList.Add(new OleDbParameter("p_cmpId2", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
            return SysVariable.QueryHelper.FillDataTable(_getExportCardHolder, paramList);
        }

        /// <summary>
        /// Fills the company dropdown. Column 0 of each row becomes the item's data value and
        /// column 1 its display text, both trimmed strings, so the values are strings such as "3"
        /// rather than ints. The other table-based list methods below fill their ValueLists the
        /// same way.
        /// </summary>
        public ValueList listCMPName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getCMPName);
            // On an empty result the loop runs zero times and the list comes back empty rather
            // than null.
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// A fixed two-item list: value "0" shows M and "1" shows F. The export's CASE uses the
        /// same mapping, and the import turns "M" into 0 and any other text into 1.
        /// </summary>
        public ValueList listGender()
        {
            ValueList rtnList = new ValueList();

            for (int ix = 0; ix <= 1; ix++)
            {
                rtnList.ValueListItems.Add(ix.ToString().Trim(), ix == 0 ? "M" : "F");
            }
            return rtnList;
        }

        /// <summary>
        /// Cardholder dropdown limited to the current company. With CompanyId 5 the query gains "
        /// WHERE CMPID = 5"; with 0 no filter is added and every cardholder is listed.
        /// </summary>
        public ValueList listPSNName()
        {
            StringBuilder objStringBuilder = new StringBuilder(_getPSNName);
            if (SysEnv.Application.CompanyId != 0)
            {
                objStringBuilder.Append(" WHERE CMPID = ").Append(SysEnv.Application.CompanyId);                
            }

            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(objStringBuilder.ToString());

            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }

            return rtnList;
        }

        /// <summary>
        /// Department dropdown, including the blank -1 entry that _getDEPName adds.
        /// </summary>
        public ValueList listDEPName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDEPName);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Position dropdown, including the blank -1 entry from _getPOSName.
        /// </summary>
        public ValueList listPOSName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getPOSName);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Title dropdown, including the blank -1 entry from _getTTLName.
        /// </summary>
        public ValueList listTTLName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getTTLName);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Card type choices come from DeviceProtocol.GetOptionList for group 'CHOption' and key
        /// 'CardType'; columns 0 and 1 of the returned table become value and text.
        /// </summary>
        public ValueList listCardType()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = new Functions.Data.DeviceProtocol().GetOptionList("CHOption", "CardType");
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Same as listCardType, but for the key 'CardMode'.
        /// </summary>
        public ValueList listCardMode()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = new Functions.Data.DeviceProtocol().GetOptionList("CHOption", "CardMode");
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// LanguageType is formatted into the SQL as the column that holds the translated "all"
        /// label, so the text of the value 0 entry follows the user's language.
        /// </summary>
        public ValueList listAccessGroupName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(string.Format(_getAccessGroupName, SysEnv.Application.LanguageType));
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Access types, with ACCTYPEID as the value and ACCTYPENAME as the text, read by column
        /// position.
        /// </summary>
        public ValueList listAccessType()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getAccessType);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Pay rule dropdown over every row of A_BS_PAYRULE, with no company filter.
        /// </summary>
        public ValueList listPARName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getPARName);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Work schedule dropdown over every row of A_BS_WORKSCHEDULE, also unfiltered.
        /// </summary>
        public ValueList listWRSName()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getWRSName);
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Event status codes of group 'ARM', with the text taken from the current language column.
        /// </summary>
        public ValueList listEventStatus()
        {
            ValueList rtnList = new ValueList();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(string.Format(_getEventStatus, SysEnv.Application.LanguageType));
            for (int ix = 0; ix <= dt.Rows.Count - 1; ix++)
            {
                rtnList.ValueListItems.Add(dt.Rows[ix][0].ToString().Trim(), dt.Rows[ix][1].ToString().Trim());
            }
            return rtnList;
        }

        /// <summary>
        /// Returns the current-language text of one 'PCO' common code. CodeD passes through
        /// ToValidSqlQuery before it is placed inside the quotes, and the scalar result goes
        /// through Func.ConvStr.
        /// </summary>
        public string getCommonLang(string CodeD)
        {
            string sqlQuery = string.Format(_getCode, SysEnv.Application.LanguageType, Functions.Data.Convert.ToValidSqlQuery(CodeD));
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(sqlQuery));
        }

        /// <summary>
        /// Looks up the id of a department, position or title by name, and finds it only when that
        /// id is linked to the current company in the matching C_PSN_COMPANY_* table. gubun must be
        /// one of the three keys below. The name subquery is compared with =, so it must match at
        /// most one row. Convert.ToInt32 turns a null scalar into 0.
        /// </summary>
        public int getID(string gubun, string value)
        {
            StringBuilder objStringBuilder = new StringBuilder();
            switch (gubun)
            {
                case "P_STR_DEPNAME":
                    {
                        objStringBuilder.Append(" SELECT DEPID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_DEPT ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    DEPID = (SELECT DEPID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_DEPARTMENT ");
                        // The N prefix makes the name a Unicode literal, so names with non-ASCII
                        // characters compare as typed.
                        objStringBuilder.Append("                 WHERE  DEPNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_POSNAME":
                    {
                        objStringBuilder.Append(" SELECT POSID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_POSITION ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    POSID = (SELECT POSID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_POSITION ");
                        objStringBuilder.Append("                 WHERE  POSNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_TTLNAME":
                    {
                        objStringBuilder.Append(" SELECT TTLID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_TITLE ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    TTLID = (SELECT TTLID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_TITLE ");
                        objStringBuilder.Append("                 WHERE  TTLNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
            }

            return System.Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(objStringBuilder.ToString()));
        }

        /// <summary>
        /// True when the query returns at least one row for the current company's scope. Card
        /// numbers are checked across all companies.
        /// </summary>
        public bool IsExistCardHolderValue(string gubun, string value)
        {
            OleDbDataReader dr;
            bool IsExistCardHolder = false;

            StringBuilder objStringBuilder = new StringBuilder();
            switch (gubun)
            {
                case "P_STR_PSNNO":
                    {
                        objStringBuilder.Append(" SELECT PSNNO ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    PSNNO = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_PSCCARDNO":
                    {
                        objStringBuilder.Append(" SELECT PSCCARDNO ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER_CARD ");
                        objStringBuilder.Append(" WHERE  PSCCARDNO = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                // For the three name keys, existence means the named item is linked to the current
                // company, not merely present in the master table.
                case "P_STR_DEPNAME":
                    {
                        objStringBuilder.Append(" SELECT DEPID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_DEPT ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    DEPID = (SELECT DEPID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_DEPARTMENT ");
                        objStringBuilder.Append("                 WHERE  DEPNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_POSNAME":
                    {
                        objStringBuilder.Append(" SELECT POSID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_POSITION ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    POSID = (SELECT POSID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_POSITION ");
                        objStringBuilder.Append("                 WHERE  POSNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_TTLNAME":
                    {
                        objStringBuilder.Append(" SELECT TTLID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_TITLE ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(SysEnv.Application.CompanyId);
                        objStringBuilder.Append(" AND    TTLID = (SELECT TTLID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_TITLE ");
                        objStringBuilder.Append("                 WHERE  TTLNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
            };

            // Only the first row matters: one successful Read means the value exists. The reader
            // is closed before returning.
            dr = SysVariable.QueryHelper.ExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                IsExistCardHolder = true;
            }
            dr.Close();
            return IsExistCardHolder;
        }

        /// <summary>
        /// Runs the same checks as the overload above, but scoped to the given CompanyID instead of
        /// the session's company, and reads through ImportExecuteReader rather than ExecuteReader.
        /// The card-number key still ignores the company.
        /// </summary>
        public bool IsExistCardHolderValue(int CompanyID, string gubun, string value)
        {
            OleDbDataReader dr;
            bool IsExistCardHolder = false;

            StringBuilder objStringBuilder = new StringBuilder();
            switch (gubun)
            {
                case "P_STR_PSNNO":
                    {
                        objStringBuilder.Append(" SELECT PSNNO ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(CompanyID);
                        objStringBuilder.Append(" AND    PSNNO = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_PSCCARDNO":
                    {
                        objStringBuilder.Append(" SELECT PSCCARDNO ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER_CARD ");
                        objStringBuilder.Append(" WHERE  PSCCARDNO = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_DEPNAME":
                    {
                        objStringBuilder.Append(" SELECT DEPID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_DEPT ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(CompanyID);
                        objStringBuilder.Append(" AND    DEPID = (SELECT DEPID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_DEPARTMENT ");
                        objStringBuilder.Append("                 WHERE  DEPNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_POSNAME":
                    {
                        objStringBuilder.Append(" SELECT POSID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_POSITION ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(CompanyID);
                        objStringBuilder.Append(" AND    POSID = (SELECT POSID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_POSITION ");
                        objStringBuilder.Append("                 WHERE  POSNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
                case "P_STR_TTLNAME":
                    {
                        objStringBuilder.Append(" SELECT TTLID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY_TITLE ");
                        objStringBuilder.Append(" WHERE  CMPID = ").Append(CompanyID);
                        objStringBuilder.Append(" AND    TTLID = (SELECT TTLID  ");
                        objStringBuilder.Append("                 FROM   C_PSN_TITLE ");
                        objStringBuilder.Append("                 WHERE  TTLNAME = N'").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("') ");
                        break;
                    }
            };

            // As in the other overload, only whether a first row exists is used.
            dr = SysVariable.QueryHelper.ImportExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                IsExistCardHolder = true;
            }
            dr.Close();
            return IsExistCardHolder;
        }

        /// <summary>
        /// Runs a whole import in one transaction on a new connection from DefaultConnectionString,
        /// and sets each row's access group and lift access group. It returns true only after a
        /// commit. A false result from ImportDB or any exception rolls everything back, so no row
        /// of a failed import stays in the database. Exceptions are not rethrown; the caller sees
        /// only false.
        /// </summary>
        public bool ImportDatabase(string[] ParamNames, DataTable dtImporting, int AccessGroupID, int LiftAccessGroupID)
        {
            bool isOk = false;
            
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // The transaction begins before ImportDB runs so that every row's procedure call
                // takes part in it.
                tran = conn.BeginTransaction();

                if (ImportDB(tran, ParamNames, dtImporting, AccessGroupID, LiftAccessGroupID))
                {
                    tran.Commit();
                    isOk = true;
                }
                else
                {
                    // Connection is null on a transaction that has already completed, so Rollback
                    // is attempted only on one that is still open.
                    if (tran.Connection != null)
                        tran.Rollback();

                    isOk = false;
                }
            }
            catch
            {
                // tran is still null when opening the connection or beginning the transaction
                // failed, and then there is nothing to roll back.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                isOk = false;
            }
            finally
            {
                // The transaction is disposed and then the connection, which closes the connection
                // whatever the outcome.
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            return isOk;
        }

        /// <summary>
        /// Same flow as the overload above, except that only the access group is set on each row.
        /// </summary>
        public bool ImportDatabase(string[] ParamNames, DataTable dtImporting , int AccessGroupID)
        {
            bool isOk = false;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                if (ImportDB(tran, ParamNames, dtImporting, AccessGroupID))
                {
                    tran.Commit();
                    isOk = true;
                }
                else
                {
                    if (tran.Connection != null)
                        tran.Rollback();

                    isOk = false;
                }
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                isOk = false;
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

            return isOk;
        }

        /// <summary>
        /// Imports each row through the ImportPersonData stored procedure inside the caller's
        /// transaction. Returns false if any cell failed to convert or any row's procedure call
        /// failed.
        /// </summary>
        private bool ImportDB(OleDbTransaction trans, string[] ParamNames, DataTable dtimport)
        {
            OleDbParamList objOleDbParameterCollection = new OleDbParamList();
            // Every parameter starts as DBNull, so a procedure parameter that no entry in
            // ParamNames names is sent as NULL for every row.
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNO", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_DEPNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSCCARDNO", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_POSNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_TTLNAME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_N_PSNGENDER", OleDbType.Integer)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNEMAIL", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEHOME", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEMOBILE", OleDbType.VarWChar)).Value = DBNull.Value;
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONECMP", OleDbType.VarWChar)).Value = DBNull.Value;

            SysLog.LogWriteStart(SysConstant.Path.LogImportFile);

            int rowCount = 0;
            bool rtn = true;
            string resultText = "";
            string paramName = string.Empty;

            // The parameter list is built once and reused for every row. A column that fails to
            // convert keeps the value from the previous row rather than resetting to DBNull; the
            // import then fails and the caller rolls it back.
            foreach (DataRow dr in dtimport.Rows)
            {
                rowCount++;

                // ParamNames is positional: ParamNames[i] names the procedure parameter filled
                // from column i of the row, so the array must follow the table's column order. For
                // example, with {"P_STR_PSNNO", "P_STR_PSNNAME"}, column 0 goes to @P_STR_PSNNO
                // and column 1 to @P_STR_PSNNAME.
                for (int i = 0; i < ParamNames.Length; i++)
                {
                    try
                    {
                        paramName = "@" + ParamNames[i];

                        OleDbParameter prmSelected = null;
                        int iSelected = -1;

                        foreach (OleDbParameter prm in objOleDbParameterCollection)
                        {
                            // Names are compared case-insensitively. A name that matches no
                            // parameter is skipped without error, and its column is ignored.
                            if (prm.ParameterName.ToLower().Equals(paramName.ToLower()))
                            {
                                prmSelected = prm;
                                iSelected = objOleDbParameterCollection.IndexOf(prmSelected);

                                switch (prmSelected.OleDbType)
                                {
                                    case OleDbType.Integer:
                                        // The M/F translation applies only when the name is
                                        // spelled exactly P_N_PSNGender. Matching above ignores
                                        // case but this check does not, so any other spelling
                                        // sends the cell through ToInt32. Here "m" or "M" gives 0
                                        // and any other text gives 1.
                                        if (paramName == "@P_N_PSNGender")
                                            objOleDbParameterCollection[iSelected].Value = (dr[i].ToString().ToUpper() == "M" ? 0 : 1);
                                        else
                                            objOleDbParameterCollection[iSelected].Value = System.Convert.ToInt32(dr[i].ToString());
                                        break;
                                    case OleDbType.Date:
                                        objOleDbParameterCollection[iSelected].Value = System.Convert.ToDateTime(dr[i]);
                                        break;
                                    case OleDbType.VarWChar:
                                        objOleDbParameterCollection[iSelected].Value = dr[i].ToString();
                                        break;
                                    default:
                                        break;
                                }
                                // Stops at the first matching parameter, so each column fills at
                                // most one parameter.
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Conversion errors pop up, get logged and fail the import. As an example
                        // of the log format, row 12, column 3 writes "Line 0012(03) <message>".
                        System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                        rtn = false;
                        resultText = e.Message;
                        resultText = string.Format("Line {0:0000}({1:00}) {2}", rowCount, i + 1, resultText);
                        SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);
                    }
                }

                try
                {
                    // The procedure runs for every row, even one whose cells failed. A procedure
                    // error is logged and the loop goes on, so the log lists every failing row
                    // before the caller rolls back.
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "ImportPersonData", objOleDbParameterCollection);
                }
                catch (Exception e)
                {
                    rtn = false;
                    resultText = e.Message;
                    resultText = string.Format("Line {0:0000} {1}", rowCount, resultText);
                    SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);
                }
            }
            return rtn;
        }

        private bool ImportDB(OleDbTransaction trans, string[] ParamNames, DataTable dtimport, int AccessGroupID)
        {
            OleDbParamList objOleDbParameterCollection = new OleDbParamList();
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;     //P_STR_CMPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNO", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_PSNNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_DEPNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_DEPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSCCARDNO", OleDbType.VarWChar)).Value = DBNull.Value;      //P_STR_PSCCARDNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_POSNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_POSNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_TTLNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_TTLNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_N_PSNGENDER", OleDbType.Integer)).Value = DBNull.Value;         //P_N_PSNGender
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNEMAIL", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNEMAIL
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEHOME", OleDbType.VarWChar)).Value = DBNull.Value;   //P_STR_PSNPHONEHOME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEMOBILE", OleDbType.VarWChar)).Value = DBNull.Value; //P_STR_PSNPHONEMOBILE
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONECMP", OleDbType.VarWChar)).Value = DBNull.Value;    //P_STR_PSNPHONECMP
            // This must stay the last Add, because the access group is later set through index
            // Count - 1, which is 12 of 13 parameters.
            objOleDbParameterCollection.Add(new OleDbParameter("@P_INT_PSNACCESSGROUPID", OleDbType.Integer)).Value = DBNull.Value;      //P_INT_PSNACCESSGROUPID

            SysLog.LogWriteStart(SysConstant.Path.LogImportFile);

            int rowCount = 0;
            bool rtn = true;
            string resultText = "";
            string paramName = string.Empty;

            foreach (DataRow dr in dtimport.Rows)
            {
                rowCount++;

                for (int i = 0; i < ParamNames.Length; i++)
                {
                    try
                    {
                        paramName = "@" + ParamNames[i];

                        OleDbParameter prmSelected = null;
                        int iSelected = -1;

                        foreach (OleDbParameter prm in objOleDbParameterCollection)
                        {
                            if (prm.ParameterName.ToLower().Equals(paramName.ToLower()))
                            {
                                prmSelected = prm;
                                iSelected = objOleDbParameterCollection.IndexOf(prmSelected);

                                switch (prmSelected.OleDbType)
                                {
                                    case OleDbType.Integer:
                                        if (paramName == "@P_N_PSNGender")
                                            objOleDbParameterCollection[iSelected].Value = (dr[i].ToString().ToUpper() == "M" ? 0 : 1);
                                        else
                                            objOleDbParameterCollection[iSelected].Value = System.Convert.ToInt32(dr[i].ToString());
                                        break;
                                    case OleDbType.Date:
                                        objOleDbParameterCollection[iSelected].Value = System.Convert.ToDateTime(dr[i]);
                                        break;
                                    case OleDbType.VarWChar:
                                        objOleDbParameterCollection[iSelected].Value = dr[i].ToString();
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A cell that fails to convert shows a message box, marks the whole import
                        // as failed and is logged with its row and column, and the remaining
                        // columns are still processed.
                        System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                        rtn = false;
                        resultText = e.Message;
                        resultText = string.Format("Line {0:0000}({1:00}) {2}", rowCount, i + 1, resultText);
                        SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);
                    }
                }

                // Access Group
                objOleDbParameterCollection[objOleDbParameterCollection.Count - 1].Value = AccessGroupID;

                try
                {
                    // The procedure runs even for a row whose cells failed; its own errors are
                    // logged in the same "Line rrrr message" form, and the next row follows.
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "ImportPersonData", objOleDbParameterCollection);
                }
                catch (Exception e)
                {
                    rtn = false;
                    resultText = e.Message;
                    resultText = string.Format("Line {0:0000} {1}", rowCount, resultText);
                    SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);

                }
            }
            return rtn;            
        }       

        private bool ImportDB(OleDbTransaction trans, string[] ParamNames, DataTable dtimport, int AccessGroupID, int LiftAccessGroupID)
        {
            OleDbParamList objOleDbParameterCollection = new OleDbParamList();
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;     //P_STR_CMPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNO", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_PSNNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_DEPNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_DEPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSCCARDNO", OleDbType.VarWChar)).Value = DBNull.Value;      //P_STR_PSCCARDNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_POSNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_POSNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_TTLNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_TTLNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_N_PSNGENDER", OleDbType.Integer)).Value = DBNull.Value;         //P_N_PSNGender
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNEMAIL", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNEMAIL
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEHOME", OleDbType.VarWChar)).Value = DBNull.Value;   //P_STR_PSNPHONEHOME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONEMOBILE", OleDbType.VarWChar)).Value = DBNull.Value; //P_STR_PSNPHONEMOBILE
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPHONECMP", OleDbType.VarWChar)).Value = DBNull.Value;    //P_STR_PSNPHONECMP
            objOleDbParameterCollection.Add(new OleDbParameter("@P_INT_PSNACCESSGROUPID", OleDbType.Integer)).Value = DBNull.Value;      //P_INT_PSNACCESSGROUPID
            // The last two Adds are addressed by position. With 14 parameters, the access group is
            // index 12 (Count - 2) and the lift access group index 13 (Count - 1), so adding a
            // parameter after them would shift both.
            objOleDbParameterCollection.Add(new OleDbParameter("@P_INT_PSNLIFTACCESSGROUPID", OleDbType.Integer)).Value = DBNull.Value;      //P_INT_PSNLIFTACCESSGROUPID

            SysLog.LogWriteStart(SysConstant.Path.LogImportFile);

            int rowCount = 0;
            bool rtn = true;
            string resultText = "";
            string paramName = string.Empty;

            foreach (DataRow dr in dtimport.Rows)
            {
                rowCount++;

                for (int i = 0; i < ParamNames.Length; i++)
                {
                    try
                    {
                        paramName = "@" + ParamNames[i];

                        OleDbParameter prmSelected = null;
                        int iSelected = -1;

                        foreach (OleDbParameter prm in objOleDbParameterCollection)
                        {
                            if (prm.ParameterName.ToLower().Equals(paramName.ToLower()))
                            {
                                prmSelected = prm;
                                iSelected = objOleDbParameterCollection.IndexOf(prmSelected);

                                switch (prmSelected.OleDbType)
                                {
                                    case OleDbType.Integer:
                                        if (paramName == "@P_N_PSNGender")
                                            objOleDbParameterCollection[iSelected].Value = (dr[i].ToString().ToUpper() == "M" ? 0 : 1);
                                        else
                                            objOleDbParameterCollection[iSelected].Value = System.Convert.ToInt32(dr[i].ToString());
                                        break;
                                    case OleDbType.Date:
                                        objOleDbParameterCollection[iSelected].Value = System.Convert.ToDateTime(dr[i]);
                                        break;
                                    case OleDbType.VarWChar:
                                        objOleDbParameterCollection[iSelected].Value = dr[i].ToString();
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                        rtn = false;
                        resultText = e.Message;
                        resultText = string.Format("Line {0:0000}({1:00}) {2}", rowCount, i + 1, resultText);
                        SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);
                    }
                }

                // Access Group
                objOleDbParameterCollection[objOleDbParameterCollection.Count - 2].Value = AccessGroupID;
                // Count - 2 on the line above and Count - 1 here rely on the Add order at the top
                // of the method.
                objOleDbParameterCollection[objOleDbParameterCollection.Count - 1].Value = LiftAccessGroupID;

                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "ImportPersonData", objOleDbParameterCollection);
                }
                catch (Exception e)
                {
                    rtn = false;
                    resultText = e.Message;
                    resultText = string.Format("Line {0:0000} {1}", rowCount, resultText);
                    SysLog.LogWrite(SysConstant.Path.LogImportFile, resultText);

                }
            }
            return rtn;
        }       

        /// <summary>
        /// Copies every row of dt into the table named by dt.TableName over the caller's open ODBC
        /// connection, in one transaction begun here. Columns A, B and C give "INSERT INTO T
        /// (A,B,C) VALUES (?,?,?)". The connection stays open for the caller. On any error the
        /// transaction rolls back and the exception is rethrown, so the method either returns true
        /// or throws.
        /// </summary>
        public bool ExportDatabase(OdbcConnection odbcConnection, DataTable dt)
        {
            OdbcCommand odbcCommand = new OdbcCommand();                        
            odbcCommand.Connection = odbcConnection;
            odbcCommand.Transaction = odbcConnection.BeginTransaction();

            try
            {
                string fieldString = string.Empty;
                string valueString = string.Empty;

                // One parameter is added per column, in column order. ODBC binds ? markers by
                // position, so the "@" names are not used for matching.
                foreach (DataColumn dc in dt.Columns)
                {
                    fieldString += dc.ColumnName + ",";
                    valueString += "?,";

                    OdbcParameter param = new OdbcParameter();
                    param.ParameterName = "@" + dc.ColumnName;
                    param.DbType = ConvertTypeToDbType(dc.DataType);
                    odbcCommand.Parameters.Add(param);
                }

                // Substring drops the trailing comma. With no columns, Length - 1 is -1 and
                // Substring throws, which lands in the catch below.
                odbcCommand.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})"
                                                    , dt.TableName
                                                    , fieldString.Substring(0, fieldString.Length - 1)
                                                        , valueString.Substring(0, valueString.Length - 1));

                foreach (DataRow row in dt.Rows)
                {
                    // Parameter ix takes column ix of the row, relying on the order set up in the
                    // column loop.
                    for (int ix = 0; ix < odbcCommand.Parameters.Count; ix++)
                    {
                        odbcCommand.Parameters[ix].Value = row[ix];
                    }
                    odbcCommand.ExecuteNonQuery();
                }

                odbcCommand.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback runs only while the transaction is still open; a completed transaction
                // has a null Connection.
                if (odbcCommand.Transaction.Connection != null)
                    odbcCommand.Transaction.Rollback();

                throw ex;
            }
        }

        /// <summary>
        /// Maps a column's CLR type to the DbType of its ODBC parameter by full type name. Any type
        /// not listed, such as System.Decimal, falls back to DbType.String.
        /// </summary>
        private DbType ConvertTypeToDbType(Type type)
        {
            switch (type.FullName)
            {
                case "System.Boolean":
                    return DbType.Boolean;
                    break;
                case "System.Byte":
                    return DbType.Double;
                    break;
                case "System.String":
                    return DbType.String;
                    break;
                case "System.Int16":
                    return DbType.Int16;
                    break;
                case "System.Int32":
                    return DbType.Int32;
                    break;
                case "System.Int64":
                    return DbType.Int64;
                    break;
                case "System.DateTime":
                    return DbType.DateTime;
                    break;
                default:
                    return DbType.String;
                    break;
            }
        }

        /// <summary>
        /// Uses the same connection and transaction handling as ImportDatabase, but success depends
        /// only on ImportDB_Oracle not throwing. A cell that fails to convert there does not make
        /// this return false. Any exception rolls back and yields false.
        /// </summary>
        public bool ImportDatabase_Oracle(string[] ParamNames, DataTable dtImporting)
        {
            bool isOk = false;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                ImportDB_Oracle(tran, ParamNames, dtImporting);
                tran.Commit();
                isOk = true;
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                isOk = false;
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

            return isOk;
        }

        /// <summary>
        /// Sends each row to ImportPersonData with a larger parameter set that includes dates,
        /// address and marital status. Every parameter here is declared VarWChar, so each matched
        /// cell, including dates and gender, is sent as its ToString text, and the Integer and Date
        /// branches are not reached. Nothing is written to the import log.
        /// </summary>
        private void ImportDB_Oracle(OleDbTransaction trans, string[] ParamNames, DataTable dtimport)
        {
            OleDbParamList objOleDbParameterCollection = new OleDbParamList();
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_CMPNAME", OleDbType.VarWChar)).Value = DBNull.Value;     //P_STR_CMPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNO", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_PSNNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_DEPNAME", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_DEPNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSCCARDNO", OleDbType.VarWChar)).Value = DBNull.Value;      //P_STR_PSCCARDNO
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_POSNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_POSNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_TTLNAME", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_TTLNAME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_DT_PSNBirth", OleDbType.VarWChar)).Value = DBNull.Value;        //P_DT_PSNBirth
            objOleDbParameterCollection.Add(new OleDbParameter("@P_N_PSNGender", OleDbType.VarWChar)).Value = DBNull.Value;        //P_N_PSNGender
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNAddress", OleDbType.VarWChar)).Value = DBNull.Value;        //P_STR_PSNAddress
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNEmail", OleDbType.VarWChar)).Value = DBNull.Value;       //P_STR_PSNEMAIL
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPhoneHome", OleDbType.VarWChar)).Value = DBNull.Value;   //P_STR_PSNPHONEHOME
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPhoneCMP", OleDbType.VarWChar)).Value = DBNull.Value;    //P_STR_PSNPHONECMP
            objOleDbParameterCollection.Add(new OleDbParameter("@P_STR_PSNPhoneMobile", OleDbType.VarWChar)).Value = DBNull.Value; //P_STR_PSNPHONEMOBILE
            objOleDbParameterCollection.Add(new OleDbParameter("@P_DT_PSNStartDate", OleDbType.VarWChar)).Value = DBNull.Value;      //P_DT_PSNStartDate
            objOleDbParameterCollection.Add(new OleDbParameter("@P_DT_PSNHireDate", OleDbType.VarWChar)).Value = DBNull.Value;       //P_DT_PSNHireDate
            objOleDbParameterCollection.Add(new OleDbParameter("@P_N_PSNIsMarried", OleDbType.VarWChar)).Value = DBNull.Value;       //P_N_PSNIsMarried
            objOleDbParameterCollection.Add(new OleDbParameter("@P_DT_PSCStartDate", OleDbType.VarWChar)).Value = DBNull.Value;        //@P_DT_PSCStartDate            
            
            int rowCount = 0;
            string paramName = string.Empty;

            foreach (DataRow dr in dtimport.Rows)
            {
                rowCount++;

                for (int i = 0; i < ParamNames.Length; i++)
                {
                    try
                    {
                        paramName = "@" + ParamNames[i];

                        OleDbParameter prmSelected = null;
                        int iSelected = -1;

                        foreach (OleDbParameter prm in objOleDbParameterCollection)
                        {
                            if (prm.ParameterName.ToLower().Equals(paramName.ToLower()))
                            {
                                prmSelected = prm;
                                iSelected = objOleDbParameterCollection.IndexOf(prmSelected);

                                switch (prmSelected.OleDbType)
                                {
                                    case OleDbType.Integer:
                                        objOleDbParameterCollection[iSelected].Value = System.Convert.ToInt32(dr[i].ToString());
                                        break;
                                    case OleDbType.Date:
                                        objOleDbParameterCollection[iSelected].Value = System.Convert.ToDateTime(dr[i]);
                                        break;
                                    case OleDbType.VarWChar:
                                        objOleDbParameterCollection[iSelected].Value = dr[i].ToString();
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing cell only shows a message box; the row is still sent with
                        // whatever that parameter held before.
                        System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                    }
                }

                // This call is not wrapped in try, so the first failing row ends the loop and
                // propagates to ImportDatabase_Oracle, which rolls back every row sent so far.
                SysVariable.QueryHelper.ExecuteNonQuery(trans, CommandType.StoredProcedure, "ImportPersonData", objOleDbParameterCollection);
            }
        }


        /// <summary>
        /// Finds the visit id for a visitor identified by jumin number and email together. Both
        /// values are escaped and quoted, and the scalar goes through Func.ConvInt.
        /// </summary>
        public int getVSTID(string juminno, string email)
        {
            StringBuilder objStringBuilder = new StringBuilder();
            objStringBuilder.Append(" SELECT VSTID ");
            objStringBuilder.Append(" FROM   V_VISIT_DETAIL ");
            objStringBuilder.Append(" WHERE  VSTJUMIN = '").Append(Functions.Data.Convert.ToValidSqlQuery(juminno)).Append("' ");
            objStringBuilder.Append(" AND    VSTEMAIL = '").Append(Functions.Data.Convert.ToValidSqlQuery(email)).Append("' ");
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(objStringBuilder.ToString()));
        }

        /// <summary>
        /// True when visit vstid is linked to the company with the given name. The name resolves
        /// through MAX(CMPID), so when two companies share a name the higher id is used. When no
        /// company has the name, the subquery yields NULL, no row matches and the result is false.
        /// </summary>
        public bool isExistOutterVisitor(int vstid, string cmpname)
        {
            OleDbDataReader dr;

            bool result = false;
            StringBuilder objStringBuilder = new StringBuilder();
            objStringBuilder.Append(" SELECT VSTID ");
            objStringBuilder.Append(" FROM   V_VISIT_COMPANY ");
            objStringBuilder.Append(" WHERE  VSTID = ").Append(vstid);
            objStringBuilder.Append(" AND    CMPID = (SELECT MAX(CMPID) FROM C_PSN_COMPANY WHERE CMPNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(cmpname)).Append("') ");

            dr = SysVariable.QueryHelper.ExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                result = true;
            }

            dr.Close();
            return result;
        }

        /// <summary>
        /// Existence checks used for visitor data, chosen by gubun. Unlike IsExistCardHolderValue,
        /// none of these cases is scoped to a company: P_STR_PSNNO and P_STR_PSNNAME search every
        /// cardholder, and P_STR_COMPANYNAME checks whether any company has that name.
        /// </summary>
        public bool IsExistVisitorValue(string gubun, string value)
        {
            OleDbDataReader dr;
            bool IsExistCardHolder = false;

            StringBuilder objStringBuilder = new StringBuilder();
            switch (gubun)
            {
                case "P_STR_VISITORTYPE":
                    {
                        objStringBuilder.Append(" SELECT VSTTYPECODE ");
                        objStringBuilder.Append(" FROM   V_VISIT_TYPE ");
                        objStringBuilder.Append(" WHERE  VSTTYPENAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_JUMINNO":
                    {
                        objStringBuilder.Append(" SELECT VSTJUMIN ");
                        objStringBuilder.Append(" FROM   V_VISIT_DETAIL ");
                        objStringBuilder.Append(" WHERE  VSTJUMIN = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_EMAIL":
                    {
                        objStringBuilder.Append(" SELECT VSTEMAIL ");
                        objStringBuilder.Append(" FROM   V_VISIT_DETAIL ");
                        objStringBuilder.Append(" WHERE  VSTEMAIL = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_PHONEMOBILE":
                    {
                        objStringBuilder.Append(" SELECT VSTPHONEMOBILE ");
                        objStringBuilder.Append(" FROM   V_VISIT_DETAIL ");
                        objStringBuilder.Append(" WHERE  VSTPHONEMOBILE = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_PSNNO":
                    {
                        objStringBuilder.Append(" SELECT PSNNO ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER ");
                        objStringBuilder.Append(" WHERE  PSNNO = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_PSNNAME":
                    {
                        objStringBuilder.Append(" SELECT PSNNAME ");
                        objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER ");
                        objStringBuilder.Append(" WHERE  PSNNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
                case "P_STR_COMPANYNAME":
                    {
                        objStringBuilder.Append(" SELECT CMPID ");
                        objStringBuilder.Append(" FROM   C_PSN_COMPANY ");
                        objStringBuilder.Append(" WHERE  CMPNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(value)).Append("' ");
                        break;
                    }
            };

            // Only whether a first row exists is used; the reader is closed before returning.
            dr = SysVariable.QueryHelper.ExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                IsExistCardHolder = true;
            }
            dr.Close();
            return IsExistCardHolder;
        }

        /// <summary>
        /// Resolves a cardholder id from number, name and company name together. The company again
        /// resolves through MAX(CMPID), so all three must agree on one cardholder for a match. The
        /// scalar goes through Func.ConvInt.
        /// </summary>
        public int getPSNID(string psnno, string psnname, string cmpname)
        {
            StringBuilder objStringBuilder = new StringBuilder();
            objStringBuilder.Append(" SELECT PSNID ");
            objStringBuilder.Append(" FROM   C_PSN_CARDHOLDER ");
            objStringBuilder.Append(" WHERE  PSNNO = '").Append(Functions.Data.Convert.ToValidSqlQuery(psnno)).Append("' ");
            objStringBuilder.Append(" AND    PSNNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(psnname)).Append("' ");
            objStringBuilder.Append(" AND    CMPID = (SELECT MAX(CMPID) FROM C_PSN_COMPANY WHERE CMPNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(cmpname)).Append("') ");
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(objStringBuilder.ToString()));
        }

        /// <summary>
        /// Checks whether the latest visit (highest VSTID) recorded in V_WEB_CARDHOLDER for
        /// cardholder psnid is linked to the named company. Earlier visits of the same cardholder
        /// are not considered.
        /// </summary>
        public bool isExistInnerVisitor(int psnid, string cmpname)
        {
            OleDbDataReader dr;

            bool result = false;
            StringBuilder objStringBuilder = new StringBuilder();
            objStringBuilder.Append(" SELECT VSTID ");
            objStringBuilder.Append(" FROM   V_VISIT_COMPANY ");
            objStringBuilder.Append(" WHERE  VSTID = (SELECT MAX(VSTID) FROM V_WEB_CARDHOLDER WHERE PSNID = ").Append(psnid).Append(") ");
            objStringBuilder.Append(" AND    CMPID = (SELECT MAX(CMPID) FROM C_PSN_COMPANY WHERE CMPNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(cmpname)).Append("') ");

            dr = SysVariable.QueryHelper.ExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                result = true;
            }

            dr.Close();
            return result;
        }

        /// <summary>
        /// String-keyed form of isExistOutterVisitor(int, string). The visit is the highest VSTID
        /// with this jumin number and email, found inside the same query rather than through
        /// getVSTID. If no visit matches, the subquery is NULL and the result is false.
        /// </summary>
        public bool isExistOutterVisitor(string juminno, string email, string cmpname)
        {
            OleDbDataReader dr;

            bool result = false;
            StringBuilder objStringBuilder = new StringBuilder();
            objStringBuilder.Append(" SELECT VSTID ");
            objStringBuilder.Append(" FROM   V_VISIT_COMPANY ");
            objStringBuilder.Append(" WHERE  VSTID = (").Append("SELECT MAX(VSTID) ");
            objStringBuilder.Append("                            FROM   V_VISIT_DETAIL ");
            objStringBuilder.Append("                            WHERE  VSTJUMIN = '").Append(Functions.Data.Convert.ToValidSqlQuery(juminno)).Append("' ");
            objStringBuilder.Append("                            AND    VSTEMAIL = '").Append(Functions.Data.Convert.ToValidSqlQuery(email)).Append("') ");
            objStringBuilder.Append(" AND    CMPID = (SELECT MAX(CMPID) FROM C_PSN_COMPANY WHERE CMPNAME = '").Append(Functions.Data.Convert.ToValidSqlQuery(cmpname)).Append("') ");

            dr = SysVariable.QueryHelper.ExecuteReader(objStringBuilder.ToString());
            if (dr.Read())
            {
                result = true;
            }

            dr.Close();
            return result;
        }
    }

}
