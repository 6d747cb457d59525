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
        public void OleDbParamListKeepsTheOrderOfThePositionalMarkers()
        {
            var list = new OleDbParamList();
            list.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            list.Add("p_Name", OleDbType.VarWChar, 50).Value = "Gate";

            Assert.Equal(new[] { "p_SysID", "p_Name" }, list.ConvertAll(p => p.ParameterName).ToArray());
            Assert.Equal((byte)1, list[0].Value);
            Assert.Equal(50, list[1].Size);
            Assert.Equal("Gate", list[1].Value);
        }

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
