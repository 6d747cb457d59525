/*
 * Loads a selectable option list for a report form from C_SYS_OPTION_D_LIST, keyed by master and
 * detail codes that the caller supplies, with the TEXT column taken in the current application
 * language. GetOptionList binds the two codes as positional OleDb parameters, optionally narrows
 * the rows, and runs the query through SysVariable.QueryHelper.
 */
#region Using Directives

using System.Data;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    #region ClosingReportDAL Class ------------------------------------------

    /// <summary>
    /// ClosingReportDAL DAL Class입니다.
    /// </summary>
    class ClosingReportDAL
    {
        #region Constant

        #region Select string

        private const string _selOptionList = @"   SELECT OPTIONLISTCD AS VALUE,
                                                           {0} AS TEXT
                                                    FROM   C_SYS_OPTION_D_LIST
                                                    WHERE  OPTIONCODEM = ?
                                                    AND    OPTIONCODED = ?
                                                     ";

        #endregion Select string

        #endregion Constant

        #region Methods

        /// <summary>
        /// An option of 1 drops the list entry with code '0'; any other value returns every entry
        /// for the two codes.
        /// </summary>
        public DataTable GetOptionList(string sCodeM, string sCodeD, int option)
        {
            try
            {
                OleDbParamList oleDbParamList = new OleDbParamList();

                // OleDb matches parameters by position, so sCodeM must be added before sCodeD to
                // line up with the ? markers.
                oleDbParamList.Add(new System.Data.OleDb.OleDbParameter("CODEM", System.Data.OleDb.OleDbType.VarWChar)).Value = sCodeM;
                oleDbParamList.Add(new System.Data.OleDb.OleDbParameter("CODED", System.Data.OleDb.OleDbType.VarWChar)).Value = sCodeD;

                StringBuilder selSql = new StringBuilder();

                selSql.AppendFormat(_selOptionList, SysEnv.Application.LanguageType);

                if (option == 1)
                {
                    // This is appended after the format step so it follows the template's last
                    // WHERE condition, and its leading space keeps it apart from the preceding
                    // text.
                    selSql.Append(" AND OPTIONLISTCD NOT IN ('0') ");
                }

                return SysVariable.QueryHelper.FillDataTable(selSql.ToString(), oleDbParamList);
            }
            catch
            {
                // Any failure while building or running the query is rethrown as a StarException
                // that carries the localizer key Err_Action_Failed.
                throw new Jalrevio.StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        #endregion Methods
    }

    #endregion ClosingReportDAL Class ---------------------------------------

}
