using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common
{
    /// <summary>Finds events (alarm option codes) by name for the event tree's search.</summary>
    public class EventTreeDAL
    {
        /// <summary>{0}: the language column.</summary>
        private const string _searchEvent = @"
            SELECT CODE AS ID,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM' AND CODED = 'OPT'
            AND    CODE NOT IN ('EDUM','ASMO','ASSO','ASSR','ALOC')
            AND    {0} LIKE ?
            ORDER  BY SORT
            ";

        /// <summary>Events (ID = tree node key, TEXT) whose name contains the text.</summary>
        public DataTable SearchEvt(string eventName)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_name", OleDbType.VarWChar)).Value = "%" + eventName.Trim() + "%";
            return SysVariable.QueryHelper.FillDataTable(string.Format(_searchEvent, SysEnv.Application.LanguageType), param);
        }
    }
}
