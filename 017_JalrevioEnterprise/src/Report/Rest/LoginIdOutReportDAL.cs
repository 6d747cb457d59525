/*
 * Supplies filter data for the login ID report: a flat tree of login IDs from C_AUTH_LOGIN and the
 * "all" caption from C_LANG_FORM in the application's language.
 */
namespace Jalrevio.Enterprise.Report.Rest
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using Jalrevio;
    using Jalrevio.Functions;
    using Jalrevio.Enterprise;
    using static Jalrevio.Enterprise.SysVariable;

    public class LoginIdOutReportDAL
    {
        #region - Select String -

        /// <summary>
        /// Each login becomes a leaf (ISCONTENT true) under parent key '$$0', with key, value and
        /// text all set to the ID; sorting is on VARCHAR text, so "10" precedes "9".
        /// </summary>
        private const string _selLoginIdTree = @" SELECT '$$'+CAST( 0 AS VARCHAR) PARENTKEY,CAST(LOGINID AS VARCHAR) MYKEY,CAST(LOGINID AS VARCHAR) VALUE,CAST(LOGINID AS VARCHAR) TEXT,CAST(1 AS BIT) ISCONTENT
                                                    FROM C_AUTH_LOGIN
                                                    ORDER BY MYKEY ";

        private const string _selAllLangugae = " SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All' ";

        #endregion

        public ConditionNodeDM[] GetLoginIdTree()
        {
            // Rows are copied into nodes before the reader is disposed.
            using (var reader = QueryHelper.ExecuteReader(_selLoginIdTree))
            {
                List<ConditionNodeDM> arNode = new List<ConditionNodeDM>();
                while (reader.Read())
                {
                    arNode.Add(new ConditionNodeDM(Func.ConvStr(reader.GetValue(0)), Func.ConvStr(reader.GetValue(1)), Func.ConvStr(reader.GetValue(2)), Func.ConvStr(reader.GetValue(3)), Convert.ToBoolean(reader.GetValue(4))));

                }
                return arNode.ToArray();
            }
        }

        public string GetAllLanguage()
        {
            // The language type's ToString text is used as the column name, so C_LANG_FORM needs a
            // column for each language value.
            var query = string.Format(_selAllLangugae, ((object)Jalrevio.Enterprise.SysEnv.Application.LanguageType).ToString());
            var value = QueryHelper.ExecuteScalar(query);
            return Func.ConvStr(value);
        }
    }
}
