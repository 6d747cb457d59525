/*
 * Reads time-attendance report settings for one company: the configured pay-code and exception
 * ids, the report form option list, and the display names of pay codes. Each public method fills
 * in a constant SQL template, runs it through the shared SysVariable.QueryHelper, and returns
 * either a DataTable or a converted scalar. Where a name is shown to the user, the current
 * SysEnv.Application.LanguageType is inserted as a column name, so the text comes back in the
 * user's language. Company and code ids are written into the SQL text by string.Format, while the
 * option list binds its two codes as positional OleDb parameters.
 */
#region Using Directives

using System;
using System.Data;
using System.Text;

using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;

#endregion

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    #region AttReportDAL Class ----------------------------------------------

    /// <summary>
    /// AttReportDAL DAL Class입니다.
    /// </summary>
    class AttReportDAL
    {
        #region Constant

        #region Select string

        /// <summary>
        /// {0} takes a column name, not a value, and the two ? markers are OleDb positional
        /// parameters filled in the order GetOptionList adds them; rows whose list code is '0' are
        /// always left out.
        /// </summary>
        private const string _selOptionList = @"   SELECT OPTIONLISTCD AS VALUE,
                                                           {0} AS TEXT
                                                    FROM   C_SYS_OPTION_D_LIST
                                                    WHERE  OPTIONCODEM = ?
                                                    AND    OPTIONCODED = ?
                                                    AND    OPTIONLISTCD NOT IN ('0') 
                                                     ";

        /// <summary>
        /// For the four pay-code set ids 24 to 27, a name containing 'User Define' or its Korean
        /// form is replaced by the text from C_SYS_Common_D under CodeM 'PCO', read from the column
        /// named by {1}; other names pass through unchanged, and {0} is the company id.
        /// </summary>
        private const string _selUserDefineAttCodeName = @" SELECT PCSID,
                                                                   CASE WHEN CODENAME LIKE '%사용자정의%' OR CODENAME LIKE '%User Define%' THEN
	                                                                    (SELECT {1} FROM C_SYS_Common_D WHERE CodeM = 'PCO' AND CodeD = A.PCSID )
                                                                   ELSE CODENAME END CODENAME	
                                                            FROM A_BS_ATT_PAYCODE_SET_COM A WHERE CMPID = {0} AND PCSID IN (24,25,26,27) 
                                                          ";

        private const string _selPcdTypeCom = @" SELECT PCDTYPE FROM A_BS_ATT_PAYCODE WHERE CMPID = {0} AND PCDNO = {1} ";

        /// <summary>
        /// A T-SQL batch that returns one name: when the company has no row for the code (count 0),
        /// the ENG_LANG text from C_SYS_Common_D is used, otherwise the same user-define
        /// substitution applies with {2} as the language column; for example, cmpId 5 and pcdNo 24
        /// with no set row yield ENG_LANG for CodeD 24.
        /// </summary>
        private const string _selCodeName = @" DECLARE @CNT INT
                                               SELECT @CNT = COUNT(CODENAME) FROM A_BS_ATT_PAYCODE_SET_COM WHERE CMPID = {0} AND PCSID = {1} 
                                                
                                               IF @CNT = 0 
                                               BEGIN
                                                   (SELECT ENG_LANG AS CODENAME FROM C_SYS_Common_D WHERE CodeM = 'PCO' AND CodeD = {1})
                                               END
                                               ELSE
                                               BEGIN
                                               SELECT CASE WHEN CODENAME LIKE '%사용자정의%' OR CODENAME LIKE '%User Define%' THEN 
                                                        (SELECT {2} FROM C_SYS_Common_D WHERE CodeM = 'PCO' AND CodeD = {1})
                                                      ELSE CODENAME END CODENAME
                                               FROM A_BS_ATT_PAYCODE_SET_COM 
                                               WHERE CMPID = {0} AND PCSID = {1}
                                               END";

        #endregion Select string

        #region Seletc string

        #region 지정된 사용 코드

        /// <summary>
        /// 지정된 사용 코드 쿼리
        /// </summary>
        private const string _selAttPcdIdUse = @" SELECT PCSID FROM A_BS_ATT_PAYCODE_SET_COM WHERE CMPID = {0}";

        #endregion 지정된 사용 코드

        #region 지정된 예외 코드

        /// <summary>
        /// 지정된 예외 코드 쿼리
        /// </summary>
        private const string _selExpIdUse = @" SELECT EXPNO FROM A_BS_ATT_EXCEPTION WHERE CMPID = {0} ";

        #endregion 지정된 예외 코드

        #endregion Seletc string

        #endregion Constant

        #region Methods

        #region GetAttPcdIdUse

        /// <summary>
        /// 지정된 사용 코드를 조회합니다.
        /// </summary>
        public DataTable GetAttPcdIdUse(int cmpId)
        {
            // The id is written straight into the text, so cmpId 3 gives "SELECT PCSID FROM
            // A_BS_ATT_PAYCODE_SET_COM WHERE CMPID = 3".
            string selSql = string.Format(_selAttPcdIdUse, cmpId);

            return SysVariable.QueryHelper.FillDataTable(selSql);
        }

        #endregion GetAttPcdIdUse

        #region GetExpIdUse

        /// <summary>
        /// 지정된 예외 코드를 조회합니다.
        /// </summary>
        public DataTable GetExpIdUse(int cmpId)
        {
            string selSql = string.Format(_selExpIdUse, cmpId);

            return SysVariable.QueryHelper.FillDataTable(selSql);
        }

        #endregion GetExpIdUse

        #region GetOptionList

        public DataTable GetOptionList()
        {
            OleDbParamList oleDbParamList = new OleDbParamList();

            // The parameter names are only labels: OleDb binds by position, so these two Add calls
            // must stay in the order of the ? markers, OPTIONCODEM first and then OPTIONCODED.
            oleDbParamList.Add(new System.Data.OleDb.OleDbParameter("CODEM", System.Data.OleDb.OleDbType.VarWChar)).Value = "ReportOption";
            oleDbParamList.Add(new System.Data.OleDb.OleDbParameter("CODED", System.Data.OleDb.OleDbType.VarWChar)).Value = "ClosingReportForm";
            
            StringBuilder selSql = new StringBuilder();

            // The language type becomes the column selected as TEXT, so it has to match a column
            // name of C_SYS_OPTION_D_LIST.
            selSql.AppendFormat(_selOptionList, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(selSql.ToString(), oleDbParamList);
        }

        #endregion GetOptionList

        #region GetUserDefineAttCodeName
        /// <summary>
        /// 사용자 정의 근태코드 명칭 조회
        /// </summary>
        /// <param name="cmpId">회사 id</param>
        /// <returns>사용자 정의 근태코드 명칭</returns>
        public DataTable GetUserDefineAttCodeName(int cmpId)
        {
            // cmpId fills {0} and the language type fills {1}, the column read for user-define
            // names.
            string selSql = string.Format(_selUserDefineAttCodeName, cmpId, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(selSql);
        }  
        #endregion GetUserDefineAttCodeName  

        #region GetPcdCodeName

        /// <summary>
        /// cmpId arrives as a string and is converted with Func.ConvInt before formatting, and the
        /// PCDTYPE scalar is converted the same way, so the caller always gets an int.
        /// </summary>
        public int GetPcdTypeCom(string cmpId, int pcdNo)
        {
            string selSql = string.Format(_selPcdTypeCom, Func.ConvInt(cmpId), pcdNo);

            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(selSql)); 
        }

        /// <summary>
        /// Returns the single name produced by the _selCodeName batch, with cmpId, pcdNo and the
        /// language column filling {0}, {1} and {2}, converted to a string by Func.ConvStr.
        /// </summary>
        public String GetPcdCodeName(int cmpId, int pcdNo)
        {
            string selSql = string.Format(_selCodeName, cmpId, pcdNo, SysEnv.Application.LanguageType);

            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(selSql)); 
        }

        #endregion       

        #endregion Methods
    }

    #endregion AttReportDAL Class -------------------------------------------
}
