/*
 * Reads lookup data for the statistics and totals reports through SysVariable.QueryHelper: the
 * PCDTYPE of one paycode, and a value/text option list. Both methods bind strings as positional
 * OLE DB '?' parameters, so the order of the param.Add calls must match the order of the
 * placeholders.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;


namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    /// <summary>
    /// 統計・集計表のデータアクセスレイヤーです
    /// </summary>
    internal class StatisticsReportDAL
    {
        // 工事区分コード取得用SQL
        private const string _selPcdType =
            " SELECT PCDTYPE FROM A_BS_ATT_PAYCODE WHERE CMPID = {0} AND  PCDNO = {1} ";
        // オプションリスト取得用SQL
		private const string _selOptionList =
		"   SELECT OPTIONLISTCD AS VALUE,\r\n                                                           {0} AS TEXT\r\n                                                    FROM   C_SYS_OPTION_D_LIST\r\n                                                    WHERE  OPTIONCODEM = ?\r\n                                                    AND    OPTIONCODED = ?\r\n                                                     ";

        /// <summary>
        /// 対象の集計、統計区分マスタの工事区分コードを取得する。
        /// </summary>
        /// <param name="cmpId">会社ID</param>
        /// <param name="pcdNo">コード</param>
        /// <returns>工事区分コード</returns>
        public int GetPcdTypeOfPcdNo( int cmpId, string pcdNo )
        {
            // The integer company id is formatted straight into the SQL. {1} becomes a '?'
            // placeholder, so pcdNo is bound as a parameter, and a null pcdNo is sent as
            // DBNull.Value.
            string sqlStr = string.Format( _selPcdType, cmpId, "?" );
            OleDbParamList param = new OleDbParamList();
            param.Add( new OleDbParameter( "PCDNO", OleDbType.VarWChar ) ).Value = (object)pcdNo ?? DBNull.Value;
            DataTable dt = SysVariable.QueryHelper.FillDataTable( sqlStr, param );
            // If no row comes back, null is passed to Func.ConvInt; otherwise the first cell of
            // the first row is converted.
            return Func.ConvInt( ( dt != null && dt.Rows.Count > 0 ) ? dt.Rows[0][0] : null );
		}
		/// <summary>
        /// 条件のリスト
        /// </summary>
        /// <returns>データリスト</returns>
        public DataTable GetOptionList(string sCodeM, string sCodeD, int option)
		{
            try
			{
				OleDbParamList param = new OleDbParamList();
				// These are added in the same order as the OPTIONCODEM and OPTIONCODED
				// placeholders, because '?' is bound by position.
				param.Add(new OleDbParameter("CODEM", OleDbType.VarWChar)).Value = sCodeM;
				param.Add(new OleDbParameter("CODED", OleDbType.VarWChar)).Value = sCodeD;
                
                StringBuilder sqlStr = new StringBuilder();
                // {0} takes the current LanguageType as the column read as TEXT.
                sqlStr.AppendFormat(_selOptionList, SysEnv.Application.LanguageType);
                // Options 1 to 4 exclude fixed codes; for example, option 2 hides '0' and '3'. Any
                // other value returns the unfiltered list.
                if (option == 1)
                {
                    sqlStr.Append(" AND OPTIONLISTCD NOT IN ('0') ");
                }
                else if (option == 2)
                {
                    sqlStr.Append(" AND OPTIONLISTCD NOT IN ('0','3') ");
                }
                else if (option == 3)
                {
                    sqlStr.Append(" AND OPTIONLISTCD NOT IN ('0','1') ");
                }
                else if (option == 4)
                {
                    sqlStr.Append(" AND OPTIONLISTCD NOT IN ('0','1','3') ");
                }
                return SysVariable.QueryHelper.FillDataTable(sqlStr.ToString(), param);
			}
			catch
			{
                // Any failure becomes a localized StarException with the key Err_Action_Failed,
                // and the inner exception is dropped.
                throw new StarException( SysVariable.Localizer, "Err_Action_Failed" );
			}
		}
	}
}
