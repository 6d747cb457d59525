using System;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Xunit;

namespace Jalrevio.Tests
{
    // Needs the stubs/OleDb replacement: Mono's own System.Data.OleDb throws "OleDb is not implemented".
    public class QueryHelperTests
    {
        [Fact]
        public void RefusedConnectionIsReportedWithTheMessageOfTheCurrentLanguage()
        {
            var helper = new OleDbQueryHelper("Provider=SQLNCLI;Server=127.0.0.1,1;Database=none;Uid=sa;Pwd=x;Connect Timeout=3;");
            try
            {
                OleDbQueryHelper.LanguageType = LanguageType.KOR_LANG;

                var e = Assert.Throws<ApplicationException>(() => helper.FillDataTable("SELECT 1"));

                Assert.Equal(new LocalizedExceptionMessage().getMessage("KOR_LANG", "Database"), e.Message);
                Assert.Equal(2, ((OleDbException)e.InnerException).Errors[0].NativeError);
            }
            finally
            {
                OleDbQueryHelper.LanguageType = LanguageType.ENG_LANG;
            }
        }
    }
}
